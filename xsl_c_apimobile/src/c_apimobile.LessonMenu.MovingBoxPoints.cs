public static partial class c_apimobile {
    /// <summary>
    /// Writes a menu table with one row per entry element, found by the path root, child 0, child
    /// 5, child 80, child 81, with names from the runtime's atomized name table. It returns with
    /// nothing written when no such entry exists, so the caller gets no empty div or table. Each
    /// row holds one IMG whose src, alt, title and onclick are built from the entry's own
    /// attributes plus values looked up from the whole document.
    /// </summary>
    private static void cx(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The four Check iterators serve only the existence probe below, so the row loop later can
        // restart its own iterators from scratch without disturbing them.
        System.Xml.Xsl.Runtime.ElementContentIterator courseCheck = default(System.Xml.Xsl.Runtime.ElementContentIterator), sectionCheck = default(System.Xml.Xsl.Runtime.ElementContentIterator), itemCheck = default(System.Xml.Xsl.Runtime.ElementContentIterator), entryCheck = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator rootCheck = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator courses = default(System.Xml.Xsl.Runtime.ElementContentIterator), sections = default(System.Xml.Xsl.Runtime.ElementContentIterator), items = default(System.Xml.Xsl.Runtime.ElementContentIterator), entries = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator root = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator headerCourses = default(System.Xml.Xsl.Runtime.ElementContentIterator), headers = default(System.Xml.Xsl.Runtime.ElementContentIterator), headerValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator headerRoot = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator lessonCourses = default(System.Xml.Xsl.Runtime.ElementContentIterator), lessonSections = default(System.Xml.Xsl.Runtime.ElementContentIterator), lessonItems = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator lessonRoot = default(System.Xml.XPath.XPathNavigator), lessonAttribute = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator entryAttribute = default(System.Xml.XPath.XPathNavigator);

        // The probe starts from the document root, not from the context node, so it answers
        // whether the document has any entry at all.
        rootCheck = SyncToNavigator(rootCheck, context);
        rootCheck.MoveToRoot();
        // Each Create call restarts an iterator over the child elements of the given node that
        // match a local name and namespace from the atomized name table; every lookup in this file
        // uses name 1 as the namespace.
        courseCheck.Create(rootCheck, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        bool hasEntries = false;
        // Every loop condition tests hasEntries first, so the search stops at the first entry
        // found. For example, if the second item of the first section has an entry, no later
        // section or course is visited.
        while (!hasEntries && courseCheck.MoveNext()) {
            sectionCheck.Create(courseCheck.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!hasEntries && sectionCheck.MoveNext()) {
                itemCheck.Create(sectionCheck.Current, runtime.GetAtomizedName(80), runtime.GetAtomizedName(1));
                while (!hasEntries && itemCheck.MoveNext()) {
                    entryCheck.Create(itemCheck.Current, runtime.GetAtomizedName(81), runtime.GetAtomizedName(1));
                    hasEntries = entryCheck.MoveNext();
                }
            }
        }
        // When no entry exists anywhere on the path, nothing at all is written for this call.
        if (!hasEntries) {
            return;
        }

        // The div and table are left open through the loop and are closed in reverse order by the
        // two WriteEndElement calls at the end of the method.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coursemenu coursemenu_corner");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:100%;");
        output.WriteEndAttributeUnchecked();
        // The row loop walks the same path as the probe, so it visits every entry the probe could
        // have found, in document order.
        root = SyncToNavigator(root, context);
        root.MoveToRoot();
        courses.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (courses.MoveNext()) {
            sections.Create(courses.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (sections.MoveNext()) {
                items.Create(sections.Current, runtime.GetAtomizedName(80), runtime.GetAtomizedName(1));
                while (items.MoveNext()) {
                    entries.Create(items.Current, runtime.GetAtomizedName(81), runtime.GetAtomizedName(1));
                    while (entries.MoveNext()) {
                        bool found;
                        // Each row is a tr holding one td that holds one IMG. The td and IMG are
                        // closed by name, and the tr is closed by the unnamed WriteEndElement at
                        // the end of the row.
                        output.WriteStartElementLocalName("tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("td");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked("IMG");
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_menuBaner");
                        output.WriteEndAttributeUnchecked();
                        // The src value is assembled from several separate writes; the attribute
                        // stays open until the write of ".jpg" is done.
                        output.WriteStartAttributeUnchecked("src");

                        // The value stays empty when no header has a matching child, so the src
                        // then starts directly with the next part.
                        string imagePath = "";
                        found = false;
                        // The navigator is synced to the current entry and then moved to its
                        // document root. The lookup therefore never depends on which entry is
                        // current, and every row gets the same value.
                        headerRoot = SyncToNavigator(headerRoot, entries.Current);
                        headerRoot.MoveToRoot();
                        headerCourses.Create(headerRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && headerCourses.MoveNext()) {
                            headers.Create(headerCourses.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                            while (!found && headers.MoveNext()) {
                                headerValues.Create(headers.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                                // Only the first header that has a child of name 17 counts. A
                                // header without one is skipped, and the found flag ends both
                                // loops once a value is taken.
                                if (headerValues.MoveNext()) {
                                    imagePath = headerValues.Current.Value;
                                    found = true;
                                }
                            }
                        }
                        // The src is a plain concatenation. For example, header values "a/" and
                        // "b/" with entry attribute "12" give "a/b/img/el/ub_12.jpg".
                        output.WriteStringUnchecked(imagePath);

                        // This is the same root-based search as above, but it reads child name 18
                        // of the first header that has one.
                        string iconPath = "";
                        found = false;
                        headerRoot = SyncToNavigator(headerRoot, entries.Current);
                        headerRoot.MoveToRoot();
                        headerCourses.Create(headerRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && headerCourses.MoveNext()) {
                            headers.Create(headerCourses.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                            while (!found && headers.MoveNext()) {
                                headerValues.Create(headers.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
                                if (headerValues.MoveNext()) {
                                    iconPath = headerValues.Current.Value;
                                    found = true;
                                }
                            }
                        }
                        output.WriteStringUnchecked(iconPath);
                        output.WriteStringUnchecked("img/el/ub_");
                        entryAttribute = SyncToNavigator(entryAttribute, entries.Current);
                        // A missing attribute of name 82 writes an empty string, which gives a src
                        // ending in "ub_.jpg".
                        output.WriteStringUnchecked(entryAttribute.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1)) ? entryAttribute.Value : "");
                        output.WriteStringUnchecked(".jpg");
                        output.WriteEndAttributeUnchecked();
                        // The alt and title attributes are both filled from entry attribute 83, so
                        // they always carry the same text.
                        output.WriteStartAttributeUnchecked("alt");
                        entryAttribute = SyncToNavigator(entryAttribute, entries.Current);
                        output.WriteStringUnchecked(entryAttribute.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1)) ? entryAttribute.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("title");
                        entryAttribute = SyncToNavigator(entryAttribute, entries.Current);
                        output.WriteStringUnchecked(entryAttribute.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1)) ? entryAttribute.Value : "");
                        output.WriteEndAttributeUnchecked();
                        // The onclick text is a call with six arguments. For example, with path
                        // "p", lesson values 3 and 4, and entry attributes 12, 5 and 7, it reads
                        // loadExercise('p',3,4,12,5,7);
                        output.WriteStartAttributeUnchecked("onclick");
                        output.WriteStringUnchecked("loadExercise('");

                        // This lookup uses child name 17, the same as the src image path, so the
                        // first argument repeats that string.
                        string exercisePath = "";
                        found = false;
                        headerRoot = SyncToNavigator(headerRoot, entries.Current);
                        headerRoot.MoveToRoot();
                        headerCourses.Create(headerRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && headerCourses.MoveNext()) {
                            headers.Create(headerCourses.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
                            while (!found && headers.MoveNext()) {
                                headerValues.Create(headers.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
                                if (headerValues.MoveNext()) {
                                    exercisePath = headerValues.Current.Value;
                                    found = true;
                                }
                            }
                        }
                        output.WriteStringUnchecked(exercisePath);
                        output.WriteStringUnchecked("',");

                        // This search stops at item elements (name 80), not at entries. It takes
                        // attribute 74 from the first item in document order that carries it, so
                        // the value is the same for every row.
                        string firstLessonValue = "";
                        found = false;
                        lessonRoot = SyncToNavigator(lessonRoot, entries.Current);
                        lessonRoot.MoveToRoot();
                        lessonCourses.Create(lessonRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && lessonCourses.MoveNext()) {
                            lessonSections.Create(lessonCourses.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                            while (!found && lessonSections.MoveNext()) {
                                lessonItems.Create(lessonSections.Current, runtime.GetAtomizedName(80), runtime.GetAtomizedName(1));
                                while (!found && lessonItems.MoveNext()) {
                                    lessonAttribute = SyncToNavigator(lessonAttribute, lessonItems.Current);
                                    if (lessonAttribute.MoveToAttribute(runtime.GetAtomizedName(74), runtime.GetAtomizedName(1))) {
                                        firstLessonValue = lessonAttribute.Value;
                                        found = true;
                                    }
                                }
                            }
                        }
                        output.WriteStringUnchecked(firstLessonValue);
                        output.WriteStringUnchecked(",");

                        // This is the same item search as above for attribute 84. It may stop at a
                        // different item than the previous search when the first item lacks one of
                        // the two attributes.
                        string secondLessonValue = "";
                        found = false;
                        lessonRoot = SyncToNavigator(lessonRoot, entries.Current);
                        lessonRoot.MoveToRoot();
                        lessonCourses.Create(lessonRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        while (!found && lessonCourses.MoveNext()) {
                            lessonSections.Create(lessonCourses.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                            while (!found && lessonSections.MoveNext()) {
                                lessonItems.Create(lessonSections.Current, runtime.GetAtomizedName(80), runtime.GetAtomizedName(1));
                                while (!found && lessonItems.MoveNext()) {
                                    lessonAttribute = SyncToNavigator(lessonAttribute, lessonItems.Current);
                                    if (lessonAttribute.MoveToAttribute(runtime.GetAtomizedName(84), runtime.GetAtomizedName(1))) {
                                        secondLessonValue = lessonAttribute.Value;
                                        found = true;
                                    }
                                }
                            }
                        }
                        // The values after the path are written without quotes, so they reach the
                        // script text exactly as stored in the document.
                        output.WriteStringUnchecked(secondLessonValue);
                        output.WriteStringUnchecked(",");
                        // The entry's own attributes 82, 85 and 78 follow; each one is empty when
                        // absent, which leaves two commas side by side.
                        entryAttribute = SyncToNavigator(entryAttribute, entries.Current);
                        output.WriteStringUnchecked(entryAttribute.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1)) ? entryAttribute.Value : "");
                        output.WriteStringUnchecked(",");
                        entryAttribute = SyncToNavigator(entryAttribute, entries.Current);
                        output.WriteStringUnchecked(entryAttribute.MoveToAttribute(runtime.GetAtomizedName(85), runtime.GetAtomizedName(1)) ? entryAttribute.Value : "");
                        output.WriteStringUnchecked(",");
                        entryAttribute = SyncToNavigator(entryAttribute, entries.Current);
                        output.WriteStringUnchecked(entryAttribute.MoveToAttribute(runtime.GetAtomizedName(78), runtime.GetAtomizedName(1)) ? entryAttribute.Value : "");
                        output.WriteStringUnchecked(");");
                        output.WriteEndAttributeUnchecked();
                        // The attributes of the IMG are complete at this point, so its content is
                        // started before it is closed by name.
                        output.StartElementContentUnchecked();
                        output.WriteEndElementUnchecked("IMG");
                        output.WriteEndElementUnchecked("td");
                        output.WriteEndElement();
                    }
                }
            }
        }
        // These calls close the table and then the outer div opened before the row loop.
        output.WriteEndElement();
        output.WriteEndElement();
    }
    /// <summary>
    /// Writes an interactive board. A wrapper div holds a canvas div with an optional background,
    /// one absolutely placed drop box per point under the lessons of name 86, and one draggable box
    /// per point under the lessons of name 93. A script block follows that gathers the answers from
    /// hidden inputs.
    /// </summary>
    private static void cy(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        System.Xml.Xsl.Runtime.ElementContentIterator bgCourses = default(System.Xml.Xsl.Runtime.ElementContentIterator), bgSections = default(System.Xml.Xsl.Runtime.ElementContentIterator), bgLessons = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator bgRoot = default(System.Xml.XPath.XPathNavigator), bgAttribute = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator dropCourses = default(System.Xml.Xsl.Runtime.ElementContentIterator), dropSections = default(System.Xml.Xsl.Runtime.ElementContentIterator), dropLessons = default(System.Xml.Xsl.Runtime.ElementContentIterator), dropPoints = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator dropRoot = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator dragCourses = default(System.Xml.Xsl.Runtime.ElementContentIterator), dragSections = default(System.Xml.Xsl.Runtime.ElementContentIterator), dragLessons = default(System.Xml.Xsl.Runtime.ElementContentIterator), dragItems = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator dragRoot = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator itemAttribute = default(System.Xml.XPath.XPathNavigator);
        // A single found flag is reused by every first-match search and is reset before each one.
        bool found;

        // The wrapper div opened here is closed near the end, after the drag boxes. The canvas div
        // opened next is closed right after the drop boxes.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("containment-wrapper");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("ui-droppable N610_MovingBox_Points");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_movingBoxCanva");
        output.WriteEndAttributeUnchecked();

        // The first lesson (name 86) in document order that carries attribute 87 supplies the
        // background. When none has it, the value stays empty.
        string background = "";
        found = false;
        bgRoot = SyncToNavigator(bgRoot, context);
        bgRoot.MoveToRoot();
        bgCourses.Create(bgRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (!found && bgCourses.MoveNext()) {
            bgSections.Create(bgCourses.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (!found && bgSections.MoveNext()) {
                bgLessons.Create(bgSections.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                while (!found && bgLessons.MoveNext()) {
                    bgAttribute = SyncToNavigator(bgAttribute, bgLessons.Current);
                    if (bgAttribute.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1))) {
                        background = bgAttribute.Value;
                        found = true;
                    }
                }
            }
        }
        // The style attribute must be written before any child element of the canvas, so the
        // background is handled before the drop-point loop. With an empty or missing value, no
        // style attribute is written.
        if ((background.Length > 0)) {
            output.WriteStartAttributeUnchecked("style");
            output.WriteStringUnchecked("background-image:url('");
            // This repeats the same search as above, so the url equals the value that was just
            // tested for length.
            string backgroundUrl = "";
            found = false;
            bgRoot = SyncToNavigator(bgRoot, context);
            bgRoot.MoveToRoot();
            bgCourses.Create(bgRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && bgCourses.MoveNext()) {
                bgSections.Create(bgCourses.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && bgSections.MoveNext()) {
                    bgLessons.Create(bgSections.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                    while (!found && bgLessons.MoveNext()) {
                        bgAttribute = SyncToNavigator(bgAttribute, bgLessons.Current);
                        if (bgAttribute.MoveToAttribute(runtime.GetAtomizedName(87), runtime.GetAtomizedName(1))) {
                            backgroundUrl = bgAttribute.Value;
                            found = true;
                        }
                    }
                }
            }
            output.WriteStringUnchecked(backgroundUrl);
            output.WriteStringUnchecked("');background-repeat:no-repeat;width:100%;height:");
            // The height search is independent of the background search. It may read a different
            // lesson, and when no lesson has attribute 88 the style ends with "height:px;".
            string height = "";
            found = false;
            bgRoot = SyncToNavigator(bgRoot, context);
            bgRoot.MoveToRoot();
            bgCourses.Create(bgRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!found && bgCourses.MoveNext()) {
                bgSections.Create(bgCourses.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && bgSections.MoveNext()) {
                    bgLessons.Create(bgSections.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                    while (!found && bgLessons.MoveNext()) {
                        bgAttribute = SyncToNavigator(bgAttribute, bgLessons.Current);
                        if (bgAttribute.MoveToAttribute(runtime.GetAtomizedName(88), runtime.GetAtomizedName(1))) {
                            height = bgAttribute.Value;
                            found = true;
                        }
                    }
                }
            }
            output.WriteStringUnchecked(height);
            output.WriteStringUnchecked("px;");
            output.WriteEndAttributeUnchecked();
        }

        // Every point (name 89) under every lesson of name 86 becomes one drop box, in document
        // order.
        dropRoot = SyncToNavigator(dropRoot, context);
        dropRoot.MoveToRoot();
        dropCourses.Create(dropRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (dropCourses.MoveNext()) {
            dropSections.Create(dropCourses.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (dropSections.MoveNext()) {
                dropLessons.Create(dropSections.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
                while (dropLessons.MoveNext()) {
                    dropPoints.Create(dropLessons.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                    while (dropPoints.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        // The id is "divDrop_" plus point attribute 90. For example, a value of 7
                        // gives "divDrop_7", and the same value builds "in_7" and "hin_7" below.
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divDrop_");
                        itemAttribute = SyncToNavigator(itemAttribute, dropPoints.Current);
                        output.WriteStringUnchecked(itemAttribute.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? itemAttribute.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal droppable ui-droppable");
                        output.WriteEndAttributeUnchecked();
                        // The left and top come from point attributes 91 and 92 in pixels. A
                        // missing attribute leaves a bare "px".
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("moz-box-sizing: border-box;position:absolute;left:");
                        itemAttribute = SyncToNavigator(itemAttribute, dropPoints.Current);
                        output.WriteStringUnchecked(itemAttribute.MoveToAttribute(runtime.GetAtomizedName(91), runtime.GetAtomizedName(1)) ? itemAttribute.Value : "");
                        output.WriteStringUnchecked("px;top:");
                        itemAttribute = SyncToNavigator(itemAttribute, dropPoints.Current);
                        output.WriteStringUnchecked(itemAttribute.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1)) ? itemAttribute.Value : "");
                        output.WriteStringUnchecked("px;");
                        output.WriteEndAttributeUnchecked();
                        // StartRtfConstruction replaces the local output with a new writer for a
                        // fragment. Every write until EndRtfConstruction goes into that fragment,
                        // not into the drop div.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610" +
                                    "/ELearning_Exercise_MovingBox_Points.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("in_");
                        itemAttribute = SyncToNavigator(itemAttribute, dropPoints.Current);
                        output.WriteStringUnchecked(itemAttribute.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? itemAttribute.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_fhw N610_samesize ");
                        // The values of calculate_width and calculate_height are appended as extra
                        // class names, separated by a space.
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        // aj receives the current drop point and a style string while the output
                        // is still redirected to the fragment.
                        aj(runtime, dropPoints.Current, "-moz-box-sizing: border-box;");
                        // WriteRaw keeps the entity as written instead of escaping its ampersand.
                        output.WriteRaw("&nbsp;");
                        output.WriteEndElement();
                        output.WriteStartElementLocalName("input");
                        output.WriteStartAttributeUnchecked("type");
                        output.WriteStringUnchecked("hidden");
                        output.WriteEndAttributeUnchecked();
                        // The hidden input starts with an empty value. Its id "hin_" plus the
                        // point id is what formatCheck in the script below looks for when it
                        // collects answers.
                        output.WriteStartAttributeUnchecked("value");
                        output.WriteStringUnchecked("");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("hin_");
                        itemAttribute = SyncToNavigator(itemAttribute, dropPoints.Current);
                        output.WriteStringUnchecked(itemAttribute.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? itemAttribute.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteEndElement();
                        // EndRtfConstruction hands the local output back to the outer writer and
                        // returns the built fragment, which is passed to an. The drop div is
                        // closed only after that, on the restored writer.
                        an(runtime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                    }
                }
            }
        }
        // This closes the canvas div, so the breaker and the drag boxes sit outside the canvas but
        // inside the wrapper.
        output.WriteEndElement();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_breaker");
        output.WriteEndAttributeUnchecked();
        // The empty comment gives the breaker div some content.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");

        dragRoot = SyncToNavigator(dragRoot, context);
        dragRoot.MoveToRoot();
        dragCourses.Create(dragRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (dragCourses.MoveNext()) {
            dragSections.Create(dragCourses.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (dragSections.MoveNext()) {
                // The drag boxes use lessons of name 93 but the same point name 89, so each drag
                // source has the same id scheme as a drop box, with the prefix "divDrag_".
                dragLessons.Create(dragSections.Current, runtime.GetAtomizedName(93), runtime.GetAtomizedName(1));
                while (dragLessons.MoveNext()) {
                    dragItems.Create(dragLessons.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
                    while (dragItems.MoveNext()) {
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divDrag_");
                        itemAttribute = SyncToNavigator(itemAttribute, dragItems.Current);
                        output.WriteStringUnchecked(itemAttribute.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? itemAttribute.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_elementNormal N610_movingBoxDiv draggable ui-draggable");
                        output.WriteEndAttributeUnchecked();
                        // The drag box uses the same fragment pattern as the drop box. Its inner
                        // div "divVal_" plus id is built in a fragment and passed to an once the
                        // outer writer is restored.
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610" +
                                    "/ELearning_Exercise_MovingBox_Points.xsl", out output);
                        output.WriteStartElementLocalName("div");
                        output.WriteStartAttributeUnchecked("id");
                        output.WriteStringUnchecked("divVal_");
                        itemAttribute = SyncToNavigator(itemAttribute, dragItems.Current);
                        output.WriteStringUnchecked(itemAttribute.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1)) ? itemAttribute.Value : "");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartAttributeUnchecked("class");
                        output.WriteStringUnchecked("N610_fhw N610_samesize ");
                        output.WriteStringUnchecked(calculate_width(runtime).Value);
                        output.WriteStringUnchecked(" ");
                        output.WriteStringUnchecked(calculate_height(runtime).Value);
                        output.WriteEndAttributeUnchecked();
                        aj(runtime, dragItems.Current, "-moz-box-sizing: border-box;");
                        // The inner div's text is the point element's string value, written
                        // through the escaping WriteString.
                        output.WriteString(dragItems.Current.Value);
                        output.WriteEndElement();
                        an(runtime, runtime.EndRtfConstruction(out output));
                        output.WriteEndElement();
                        // A small floated spacer div, made non-empty by an empty comment, follows
                        // every drag box.
                        output.WriteStartElementUnchecked("div");
                        output.WriteStartAttributeUnchecked("style");
                        output.WriteStringUnchecked("width:5px;float:left;height:30px;");
                        output.WriteEndAttributeUnchecked();
                        output.WriteStartComment();
                        output.WriteEndComment();
                        output.WriteEndElementUnchecked("div");
                    }
                }
            }
        }
        // This closes the wrapper div opened at the start of the method.
        output.WriteEndElement();
        ag(runtime, 1d, 1d);
        // The script text is written inside an XML comment within the script element.
        output.WriteStartElementLocalName("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        // formatCheck walks every input whose id starts with "hin_". It uses substr(4) to drop
        // that four-letter prefix, so "hin_7" gives id "7", and it sends the input's value as
        // answerID inside a BOX node under CHECK_EXERCISE.
        output.WriteCommentString("\n        function formatCheck(xml) {\n          xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"input[id ^= 'hin_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(4));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n          });\n          xml.EndNode();\n          return xml;\n        }\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBox();\n        });\n      ");
        output.WriteEndComment();
        output.WriteEndElement();
    }
}
