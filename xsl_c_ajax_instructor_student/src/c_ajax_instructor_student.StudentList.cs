    using System;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    
    public static partial class c_ajax_instructor_student {
        /// <summary>
        /// Builds the student list: an optional class-name table, the student table with per-row
        /// links, then an optional footer of class buttons. Every value is read by walking down
        /// from the document root, so the output does not depend on where contextNode sits.
        /// </summary>
        private static void c(XmlQueryRuntime runtime, XPathNavigator contextNode) {
            XmlQueryOutput output = runtime.Output;

            // The value comes from the first element named by index 8, under a root element 0,
            // that carries attribute 9. If that attribute is present but empty, the search still
            // ends and the table is hidden.
            string className = "";
            {
                XPathNavigator document = null;
                ElementContentIterator roots = default(ElementContentIterator);
                ElementContentIterator groups = default(ElementContentIterator);
                XPathNavigator groupNode = null;
                bool found = false;
                document = SyncToNavigator(document, contextNode);
                document.MoveToRoot();
                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                // The found flag stops the outer loop too; break alone would only leave the inner
                // one.
                while (!found && roots.MoveNext()) {
                    groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (groups.MoveNext()) {
                        groupNode = SyncToNavigator(groupNode, groups.Current);
                        if (groupNode.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))) {
                            className = groupNode.Value;
                            found = true;
                            break;
                        }
                    }
                }
            }

            // The header table appears only for a non-empty value. The lookup inside repeats the
            // one above and yields the same text.
            if (className.Length > 0) {
                output.WriteStartElementLocalName("table");
                // The Unchecked writers leave ordering to this code. Each element's attributes
                // come before StartElementContentUnchecked, and ends follow nesting order.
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
                output.WriteStringUnchecked("Klasa");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("value");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                {
                    // This walk is recomputed from the root instead of reusing className, and it
                    // lands on the same first match.
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator groups = default(ElementContentIterator);
                    XPathNavigator groupNode = null;
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            groupNode = SyncToNavigator(groupNode, groups.Current);
                            if (groupNode.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))) {
                                value = groupNode.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
                output.WriteEndElementUnchecked("td");
                output.WriteEndElementUnchecked("tr");
                output.WriteEndElementUnchecked("tbody");
                // Closes the table opened with WriteStartElementLocalName; the inner ends were
                // written unchecked.
                output.WriteEndElement();
            }
            // The list table is always written, even when no lookup finds anything and no row
            // follows.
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
            output.WriteStringUnchecked("Numer indeksu");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("right");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Imię");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("right");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Nazwisko");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("right");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Email");
            output.WriteEndElementUnchecked("th");
            // This header cell stays open through the lookup below so the add link can go inside
            // it. It is closed after that whether or not a link was written.
            output.WriteStartElementLocalName("th");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("navigator");
            output.WriteEndAttributeUnchecked();

            // This walk uses attribute 10, not 9. An element holding only 9 is passed over, so
            // classId and className can come from different elements.
            string classId = "";
            {
                XPathNavigator document = null;
                ElementContentIterator roots = default(ElementContentIterator);
                ElementContentIterator groups = default(ElementContentIterator);
                XPathNavigator groupNode = null;
                bool found = false;
                document = SyncToNavigator(document, contextNode);
                document.MoveToRoot();
                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && roots.MoveNext()) {
                    groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (groups.MoveNext()) {
                        groupNode = SyncToNavigator(groupNode, groups.Current);
                        if (groupNode.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                            classId = groupNode.Value;
                            found = true;
                            break;
                        }
                    }
                }
            }

            // Without a non-empty classId the header cell stays empty and no add link is offered.
            if (classId.Length > 0) {
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("a");
                output.WriteStartAttributeUnchecked("href");
                output.WriteStringUnchecked("#");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("onclick");
                // The onclick value is built in three writes: the prefix, the looked-up value and
                // ",1);". A value of 7 gives adm_StudentAddPanel($('#mnu_StudentList'),7,1);.
                output.WriteStringUnchecked("adm_StudentAddPanel($('#mnu_StudentList'),");
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator groups = default(ElementContentIterator);
                    XPathNavigator groupNode = null;
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            groupNode = SyncToNavigator(groupNode, groups.Current);
                            if (groupNode.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                value = groupNode.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
                output.WriteStringUnchecked(",1);");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("img");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("img");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("alt");
                output.WriteStringUnchecked("Dodaj pracownika");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("title");
                output.WriteStringUnchecked("Dodaj pracownika");
                output.WriteEndAttributeUnchecked();
                // src joins config entry 12, config entry 13 and a fixed relative path, with no
                // separator added. "a/" and "b/" give a/b/css/img/user_add.png, so each entry has
                // to carry its own trailing slash.
                output.WriteStartAttributeUnchecked("src");
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator configs = default(ElementContentIterator);
                    ElementContentIterator entries = default(ElementContentIterator);
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        // The first config element that holds an entry named 12 wins. A config
                        // without one is passed over for the next.
                        configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                        while (configs.MoveNext()) {
                            entries.Create(configs.Current, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
                            // Only the first matching child is read; its Value is all the text
                            // inside that element.
                            if (entries.MoveNext()) {
                                value = entries.Current.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator configs = default(ElementContentIterator);
                    ElementContentIterator entries = default(ElementContentIterator);
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                        while (configs.MoveNext()) {
                            // This walk is independent of the one above, so the two path parts may
                            // come from different config elements.
                            entries.Create(configs.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                            if (entries.MoveNext()) {
                                value = entries.Current.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
                output.WriteStringUnchecked("css/img/user_add.png");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("img");
                output.WriteEndElementUnchecked("a");
            }
            // Closes the header cell opened with WriteStartElementLocalName, with or without the
            // link.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElementUnchecked("thead");
            // tbody opens even when no student row follows.
            output.WriteStartElementLocalName("tbody");
            {
                XPathNavigator listDocument = null;
                ElementContentIterator listRoots = default(ElementContentIterator);
                ElementContentIterator lists = default(ElementContentIterator);
                ElementContentIterator students = default(ElementContentIterator);
                listDocument = SyncToNavigator(listDocument, contextNode);
                listDocument.MoveToRoot();
                listRoots.Create(listDocument, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                // There is no found flag here: every root element and every list element
                // contributes rows.
                while (listRoots.MoveNext()) {
                    lists.Create(listRoots.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                    while (lists.MoveNext()) {
                        students.Create(lists.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                        while (students.MoveNext()) {
                            // Each row has five cells, matching the five th above, so header and
                            // rows must change together.
                            output.WriteStartElementLocalName("tr");
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            {
                                XPathNavigator student = null;
                                student = SyncToNavigator(student, students.Current);
                                // A missing attribute writes an empty cell, so the columns stay
                                // aligned.
                                output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1)) ? "" : student.Value);
                            }
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            {
                                XPathNavigator student = null;
                                student = SyncToNavigator(student, students.Current);
                                output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? "" : student.Value);
                            }
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            {
                                XPathNavigator student = null;
                                student = SyncToNavigator(student, students.Current);
                                output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(7), runtime.GetAtomizedName(1)) ? "" : student.Value);
                            }
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("right");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            {
                                XPathNavigator student = null;
                                student = SyncToNavigator(student, students.Current);
                                output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1)) ? "" : student.Value);
                            }
                            output.WriteEndElementUnchecked("td");
                            output.WriteStartElementUnchecked("td");
                            // The td's class attribute is written before the branch. That is why
                            // each branch starts the cell content itself with
                            // StartElementContentUnchecked.
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("navigator");
                            output.WriteEndAttributeUnchecked();

                            bool hasCertificate;
                            {
                                XPathNavigator student = null;
                                student = SyncToNavigator(student, students.Current);
                                // This is a string compare: only exactly "1" counts. "1.0", " 1"
                                // or a missing attribute all lead to the add-certificate link.
                                hasCertificate = student.MoveToAttribute(runtime.GetAtomizedName(17), runtime.GetAtomizedName(1)) && string.Equals(student.Value, "1");
                            }

                            // Each row gets exactly one of the two certificate links: add when
                            // false, remove when true.
                            if (!hasCertificate) {
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("a");
                                output.WriteStartAttributeUnchecked("href");
                                output.WriteStringUnchecked("#");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("onclick");
                                // The arguments are the student's attributes 10 and 18, in that
                                // order. A missing one leaves an empty argument, e.g.
                                // adm_StudentCertificate($('#mnu_StudentList'),5,);.
                                output.WriteStringUnchecked("adm_StudentCertificate($('#mnu_StudentList'),");
                                {
                                    XPathNavigator student = null;
                                    student = SyncToNavigator(student, students.Current);
                                    output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? "" : student.Value);
                                }
                                output.WriteStringUnchecked(",");
                                {
                                    XPathNavigator student = null;
                                    student = SyncToNavigator(student, students.Current);
                                    output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(18), runtime.GetAtomizedName(1)) ? "" : student.Value);
                                }
                                output.WriteStringUnchecked(");");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("img");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("img");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("alt");
                                output.WriteStringUnchecked("Wygeneruj certyfikat");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("title");
                                output.WriteStringUnchecked("Wygeneruj certyfikat");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("src");
                                {
                                    XPathNavigator document = null;
                                    ElementContentIterator roots = default(ElementContentIterator);
                                    ElementContentIterator configs = default(ElementContentIterator);
                                    ElementContentIterator entries = default(ElementContentIterator);
                                    bool found = false;
                                    string value = "";
                                    // Starting from the student node still reaches the same
                                    // document root. This gives the same path parts as the header
                                    // icon, recomputed once per row.
                                    document = SyncToNavigator(document, students.Current);
                                    document.MoveToRoot();
                                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                    while (!found && roots.MoveNext()) {
                                        configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                        while (configs.MoveNext()) {
                                            entries.Create(configs.Current, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
                                            if (entries.MoveNext()) {
                                                value = entries.Current.Value;
                                                found = true;
                                                break;
                                            }
                                        }
                                    }
                                    output.WriteStringUnchecked(value);
                                }
                                {
                                    XPathNavigator document = null;
                                    ElementContentIterator roots = default(ElementContentIterator);
                                    ElementContentIterator configs = default(ElementContentIterator);
                                    ElementContentIterator entries = default(ElementContentIterator);
                                    bool found = false;
                                    string value = "";
                                    document = SyncToNavigator(document, students.Current);
                                    document.MoveToRoot();
                                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                    while (!found && roots.MoveNext()) {
                                        configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                        while (configs.MoveNext()) {
                                            entries.Create(configs.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                                            if (entries.MoveNext()) {
                                                value = entries.Current.Value;
                                                found = true;
                                                break;
                                            }
                                        }
                                    }
                                    output.WriteStringUnchecked(value);
                                }
                                // The icons differ only in this fixed file name after the two
                                // shared config parts.
                                output.WriteStringUnchecked("css/img/diplom_add_24.png");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteEndElementUnchecked("img");
                                output.WriteEndElementUnchecked("a");
                            } else {
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("a");
                                output.WriteStartAttributeUnchecked("href");
                                output.WriteStringUnchecked("#");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("onclick");
                                // Same arguments and order as the add call, so both handlers
                                // receive the student the same way.
                                output.WriteStringUnchecked("adm_StudentCertificateRemove($('#mnu_StudentList'),");
                                {
                                    XPathNavigator student = null;
                                    student = SyncToNavigator(student, students.Current);
                                    output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? "" : student.Value);
                                }
                                output.WriteStringUnchecked(",");
                                {
                                    XPathNavigator student = null;
                                    student = SyncToNavigator(student, students.Current);
                                    output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(18), runtime.GetAtomizedName(1)) ? "" : student.Value);
                                }
                                output.WriteStringUnchecked(");");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteStartElementUnchecked("img");
                                output.WriteStartAttributeUnchecked("class");
                                output.WriteStringUnchecked("img");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("alt");
                                output.WriteStringUnchecked("Usuń certyfikat");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("title");
                                output.WriteStringUnchecked("Usuń certyfikat");
                                output.WriteEndAttributeUnchecked();
                                output.WriteStartAttributeUnchecked("src");
                                {
                                    XPathNavigator document = null;
                                    ElementContentIterator roots = default(ElementContentIterator);
                                    ElementContentIterator configs = default(ElementContentIterator);
                                    ElementContentIterator entries = default(ElementContentIterator);
                                    bool found = false;
                                    string value = "";
                                    document = SyncToNavigator(document, students.Current);
                                    document.MoveToRoot();
                                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                    while (!found && roots.MoveNext()) {
                                        configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                        while (configs.MoveNext()) {
                                            entries.Create(configs.Current, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
                                            if (entries.MoveNext()) {
                                                value = entries.Current.Value;
                                                found = true;
                                                break;
                                            }
                                        }
                                    }
                                    output.WriteStringUnchecked(value);
                                }
                                {
                                    XPathNavigator document = null;
                                    ElementContentIterator roots = default(ElementContentIterator);
                                    ElementContentIterator configs = default(ElementContentIterator);
                                    ElementContentIterator entries = default(ElementContentIterator);
                                    bool found = false;
                                    string value = "";
                                    document = SyncToNavigator(document, students.Current);
                                    document.MoveToRoot();
                                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                    while (!found && roots.MoveNext()) {
                                        configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                        while (configs.MoveNext()) {
                                            entries.Create(configs.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                                            if (entries.MoveNext()) {
                                                value = entries.Current.Value;
                                                found = true;
                                                break;
                                            }
                                        }
                                    }
                                    output.WriteStringUnchecked(value);
                                }
                                output.WriteStringUnchecked("css/img/diplom_delete_24.png");
                                output.WriteEndAttributeUnchecked();
                                output.StartElementContentUnchecked();
                                output.WriteEndElementUnchecked("img");
                                output.WriteEndElementUnchecked("a");
                            }
                            // The statistics, edit and remove links follow on every row whatever
                            // the certificate state. The cell content is already started by either
                            // branch, so no further StartElementContentUnchecked is needed.
                            output.WriteStartElementUnchecked("a");
                            output.WriteStartAttributeUnchecked("href");
                            output.WriteStringUnchecked("#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("onclick");
                            // Takes only attribute 10, e.g.
                            // adm_StudentStatsPanel($('#mnu_StudentAdd'),5);.
                            output.WriteStringUnchecked("adm_StudentStatsPanel($('#mnu_StudentAdd'),");
                            {
                                XPathNavigator student = null;
                                student = SyncToNavigator(student, students.Current);
                                output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? "" : student.Value);
                            }
                            output.WriteStringUnchecked(");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("img");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("img");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("alt");
                            output.WriteStringUnchecked("Statystyka");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("title");
                            output.WriteStringUnchecked("Statystyka");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("src");
                            {
                                XPathNavigator document = null;
                                ElementContentIterator roots = default(ElementContentIterator);
                                ElementContentIterator configs = default(ElementContentIterator);
                                ElementContentIterator entries = default(ElementContentIterator);
                                bool found = false;
                                string value = "";
                                document = SyncToNavigator(document, students.Current);
                                document.MoveToRoot();
                                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (!found && roots.MoveNext()) {
                                    configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                    while (configs.MoveNext()) {
                                        entries.Create(configs.Current, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
                                        if (entries.MoveNext()) {
                                            value = entries.Current.Value;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                                output.WriteStringUnchecked(value);
                            }
                            {
                                XPathNavigator document = null;
                                ElementContentIterator roots = default(ElementContentIterator);
                                ElementContentIterator configs = default(ElementContentIterator);
                                ElementContentIterator entries = default(ElementContentIterator);
                                bool found = false;
                                string value = "";
                                document = SyncToNavigator(document, students.Current);
                                document.MoveToRoot();
                                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (!found && roots.MoveNext()) {
                                    configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                    while (configs.MoveNext()) {
                                        entries.Create(configs.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                                        if (entries.MoveNext()) {
                                            value = entries.Current.Value;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                                output.WriteStringUnchecked(value);
                            }
                            output.WriteStringUnchecked("css/img/user_stats.png");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked("img");
                            output.WriteEndElementUnchecked("a");
                            output.WriteStartElementUnchecked("a");
                            output.WriteStartAttributeUnchecked("href");
                            output.WriteStringUnchecked("#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("onclick");
                            // Same single argument as the statistics link, e.g.
                            // adm_StudentEditPanel($('#mnu_StudentAdd'),5);.
                            output.WriteStringUnchecked("adm_StudentEditPanel($('#mnu_StudentAdd'),");
                            {
                                XPathNavigator student = null;
                                student = SyncToNavigator(student, students.Current);
                                output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? "" : student.Value);
                            }
                            output.WriteStringUnchecked(");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("img");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("img");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("alt");
                            output.WriteStringUnchecked("Edytuj");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("title");
                            output.WriteStringUnchecked("Edytuj");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("src");
                            {
                                XPathNavigator document = null;
                                ElementContentIterator roots = default(ElementContentIterator);
                                ElementContentIterator configs = default(ElementContentIterator);
                                ElementContentIterator entries = default(ElementContentIterator);
                                bool found = false;
                                string value = "";
                                document = SyncToNavigator(document, students.Current);
                                document.MoveToRoot();
                                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (!found && roots.MoveNext()) {
                                    configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                    while (configs.MoveNext()) {
                                        entries.Create(configs.Current, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
                                        if (entries.MoveNext()) {
                                            value = entries.Current.Value;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                                output.WriteStringUnchecked(value);
                            }
                            {
                                XPathNavigator document = null;
                                ElementContentIterator roots = default(ElementContentIterator);
                                ElementContentIterator configs = default(ElementContentIterator);
                                ElementContentIterator entries = default(ElementContentIterator);
                                bool found = false;
                                string value = "";
                                document = SyncToNavigator(document, students.Current);
                                document.MoveToRoot();
                                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (!found && roots.MoveNext()) {
                                    configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                    while (configs.MoveNext()) {
                                        entries.Create(configs.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                                        if (entries.MoveNext()) {
                                            value = entries.Current.Value;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                                output.WriteStringUnchecked(value);
                            }
                            output.WriteStringUnchecked("css/img/user_edit.png");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked("img");
                            output.WriteEndElementUnchecked("a");
                            output.WriteStartElementUnchecked("a");
                            output.WriteStartAttributeUnchecked("href");
                            output.WriteStringUnchecked("#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("onclick");
                            // Same single argument again, e.g.
                            // adm_StudentRemovePanel($('#mnu_StudentList'),5);.
                            output.WriteStringUnchecked("adm_StudentRemovePanel($('#mnu_StudentList'),");
                            {
                                XPathNavigator student = null;
                                student = SyncToNavigator(student, students.Current);
                                output.WriteStringUnchecked(!student.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) ? "" : student.Value);
                            }
                            output.WriteStringUnchecked(");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked("img");
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("img");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("alt");
                            output.WriteStringUnchecked("Usuń");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("title");
                            output.WriteStringUnchecked("Usuń");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked("src");
                            {
                                XPathNavigator document = null;
                                ElementContentIterator roots = default(ElementContentIterator);
                                ElementContentIterator configs = default(ElementContentIterator);
                                ElementContentIterator entries = default(ElementContentIterator);
                                bool found = false;
                                string value = "";
                                document = SyncToNavigator(document, students.Current);
                                document.MoveToRoot();
                                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (!found && roots.MoveNext()) {
                                    configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                    while (configs.MoveNext()) {
                                        entries.Create(configs.Current, runtime.GetAtomizedName(12), runtime.GetAtomizedName(1));
                                        if (entries.MoveNext()) {
                                            value = entries.Current.Value;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                                output.WriteStringUnchecked(value);
                            }
                            {
                                XPathNavigator document = null;
                                ElementContentIterator roots = default(ElementContentIterator);
                                ElementContentIterator configs = default(ElementContentIterator);
                                ElementContentIterator entries = default(ElementContentIterator);
                                bool found = false;
                                string value = "";
                                document = SyncToNavigator(document, students.Current);
                                document.MoveToRoot();
                                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                                while (!found && roots.MoveNext()) {
                                    configs.Create(roots.Current, runtime.GetAtomizedName(11), runtime.GetAtomizedName(1));
                                    while (configs.MoveNext()) {
                                        entries.Create(configs.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
                                        if (entries.MoveNext()) {
                                            value = entries.Current.Value;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                                output.WriteStringUnchecked(value);
                            }
                            output.WriteStringUnchecked("css/img/user_delete.png");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked("img");
                            output.WriteEndElementUnchecked("a");
                            // The link cell closes here. The tr was opened with
                            // WriteStartElementLocalName and is closed the checked way on the next
                            // line.
                            output.WriteEndElementUnchecked("td");
                            output.WriteEndElement();
                        }
                    }
                }
            }
            // Closes tbody, then the list table.
            output.WriteEndElement();
            output.WriteEndElement();

            // This repeats the className lookup, so the footer and the header table appear or
            // vanish together.
            string footerClassName = "";
            {
                XPathNavigator document = null;
                ElementContentIterator roots = default(ElementContentIterator);
                ElementContentIterator groups = default(ElementContentIterator);
                XPathNavigator groupNode = null;
                bool found = false;
                document = SyncToNavigator(document, contextNode);
                document.MoveToRoot();
                roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!found && roots.MoveNext()) {
                    groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (groups.MoveNext()) {
                        groupNode = SyncToNavigator(groupNode, groups.Current);
                        if (groupNode.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1))) {
                            footerClassName = groupNode.Value;
                            found = true;
                            break;
                        }
                    }
                }
            }

            // All six footer buttons share one cell. Each reads attribute 10 through its own walk;
            // when that is missing they still render, with an empty argument such as
            // adm_ClassStatsPanel($('#mnu_ClassAdd'),);.
            if (footerClassName.Length > 0) {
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
                // This footer td has no attributes, so its content starts at once.
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("a");
                output.WriteStartAttributeUnchecked("href");
                output.WriteStringUnchecked("#");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("button");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("onclick");
                // Same rule as classId: the first element 8 that holds attribute 10, which may not
                // be the one that gave footerClassName.
                output.WriteStringUnchecked("adm_ClassStatsPanel($('#mnu_ClassAdd'),");
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator groups = default(ElementContentIterator);
                    XPathNavigator groupNode = null;
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            groupNode = SyncToNavigator(groupNode, groups.Current);
                            if (groupNode.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                value = groupNode.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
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
                output.WriteStringUnchecked("adm_ClassResultPanel($('#mnu_ClassAdd'),");
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator groups = default(ElementContentIterator);
                    XPathNavigator groupNode = null;
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            groupNode = SyncToNavigator(groupNode, groups.Current);
                            if (groupNode.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                value = groupNode.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
                output.WriteStringUnchecked(");");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("span");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Zestawienie wyników");
                output.WriteEndElementUnchecked("span");
                output.WriteEndElementUnchecked("a");
                output.WriteStartElementUnchecked("a");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("button");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("href");
                output.WriteStringUnchecked("#");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("onclick");
                output.WriteStringUnchecked("adm_ClassEditPanelA($('#mnu_ClassAdd'),");
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator groups = default(ElementContentIterator);
                    XPathNavigator groupNode = null;
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            groupNode = SyncToNavigator(groupNode, groups.Current);
                            if (groupNode.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                value = groupNode.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
                output.WriteStringUnchecked(");");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("span");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Edycja oceny");
                output.WriteEndElementUnchecked("span");
                output.WriteEndElementUnchecked("a");
                output.WriteStartElementUnchecked("a");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("button");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("href");
                output.WriteStringUnchecked("#");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("onclick");
                output.WriteStringUnchecked("adm_ClassEditPanelB($('#mnu_ClassAdd'),");
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator groups = default(ElementContentIterator);
                    XPathNavigator groupNode = null;
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            groupNode = SyncToNavigator(groupNode, groups.Current);
                            if (groupNode.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                value = groupNode.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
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
                output.WriteStringUnchecked("adm_ClassCertificate($('#mnu_ClassList'),");
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator groups = default(ElementContentIterator);
                    XPathNavigator groupNode = null;
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            groupNode = SyncToNavigator(groupNode, groups.Current);
                            if (groupNode.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                value = groupNode.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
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
                output.WriteStringUnchecked("adm_ClassCertificateRemove($('#mnu_ClassList'),");
                {
                    XPathNavigator document = null;
                    ElementContentIterator roots = default(ElementContentIterator);
                    ElementContentIterator groups = default(ElementContentIterator);
                    XPathNavigator groupNode = null;
                    bool found = false;
                    string value = "";
                    document = SyncToNavigator(document, contextNode);
                    document.MoveToRoot();
                    roots.Create(document, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!found && roots.MoveNext()) {
                        groups.Create(roots.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            groupNode = SyncToNavigator(groupNode, groups.Current);
                            if (groupNode.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                                value = groupNode.Value;
                                found = true;
                                break;
                            }
                        }
                    }
                    output.WriteStringUnchecked(value);
                }
                output.WriteStringUnchecked(");");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("span");
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Usuń certyfikaty");
                output.WriteEndElementUnchecked("span");
                output.WriteEndElementUnchecked("a");
                output.WriteEndElementUnchecked("td");
                output.WriteEndElementUnchecked("tr");
                output.WriteEndElementUnchecked("tbody");
                // Closes the footer table opened with WriteStartElementLocalName.
                output.WriteEndElement();
            }
        }
    }
