public static partial class c_ajax_elearning
{
    private static void ch(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The div stays open through both optional images and the trailing comment, and only the
        // final WriteEndElement closes it, so every branch below writes inside it.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("e_exercise_nav_bottom");
        output.WriteEndAttributeUnchecked();
        // The flag starts false and becomes true at the first node that passes the test. It is
        // also the exit condition of all three nested loops, so the scan stops at the first match
        // and the flag is never reset.
        bool placeAtLeft = false;
        {
            System.Xml.XPath.XPathNavigator root = null;
            // A navigator built from context is moved to the document root, so the search below is
            // absolute: where context points inside the document has no effect on the result.
            root = SyncToNavigator(root, context);
            root.MoveToRoot();
            System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
            // The scan walks three levels of child elements. It starts with the root's children
            // named by atomized entry 0, then their children named by entry 5, then those
            // children's children named by entry 76. All three levels use the namespace given by
            // entry 1.
            lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // Each level gets a fresh iterator created on the current node of the level above, so
            // every outer element's children are walked in full before the outer loop advances.
            while (!placeAtLeft && lessons.MoveNext()) {
                System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!placeAtLeft && elements.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                    // Every candidate node at the deepest level is visited in document order until
                    // one sets the flag.
                    while (!placeAtLeft && attrs.MoveNext()) {
                        System.Xml.XPath.XPathNavigator attribute = null;
                        // The attribute test needs a navigator it can move onto the attribute, so
                        // one is taken from the iterator's current node rather than moving the
                        // node the loop is walking.
                        attribute = SyncToNavigator(attribute, attrs.Current);
                        // Only nodes that carry the attribute named by entry 79 are tested. A node
                        // without it, or with a value other than 1, leaves the flag false, and the
                        // scan moves on to the next candidate.
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(79), runtime.GetAtomizedName(1))) {
                            // The value is converted with XPath number rules, so "1" and "1.0"
                            // both count. Empty or non-numeric text becomes NaN, which never
                            // equals 1.
                            if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) == 1) {
                                placeAtLeft = true;
                            }
                        }
                    }
                }
            }
        }
        // When no node has this attribute equal to 1, nothing is written here and the div gets no
        // left image.
        if (placeAtLeft) {
            // The div's start tag is still open for attributes. This call ends that phase so that
            // the unchecked IMG start below is written as the div's first child.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("IMG");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("e_exercise_nav_bottom_left");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("src");
            // The src value is three pieces joined with no separator: the first text found under
            // the entry 20/21 path, then the first text under the entry 20/22 path, then a fixed
            // relative file path. For example, "media/" and "v1/" give
            // "media/v1/css/img/btn_poprzednia_lekcja.png", so any slash has to be present in the
            // stored values already.
            string dirValue = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator courses = new System.Xml.Xsl.Runtime.ElementContentIterator();
                courses.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                // Only the first entry 21 child of each entry 20 element is read. If an entry 20
                // element has no such child, the search moves on to the next entry 20 element and
                // then to the next top-level element. It stops as soon as a value is found.
                while (dirValue == null && courses.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator dirs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    dirs.Create(courses.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (dirValue == null && dirs.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator values = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        values.Create(dirs.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                        if (values.MoveNext()) {
                            // Value on an element navigator is the concatenated text of all its
                            // descendants, not only its first text node.
                            dirValue = values.Current.Value;
                        }
                    }
                }
                // If the path matches nothing, the value stays null. It is replaced with an empty
                // string so that this piece of src is simply left out.
                if (dirValue == null) {
                    dirValue = string.Empty;
                }
            }
            // The first piece is written before the second lookup starts; each lookup runs
            // independently from the root.
            output.WriteStringUnchecked(dirValue);
            // This is the same walk as the one above, but it ends at entry 22 and gives the second
            // part of the src prefix. The top-level and entry 20 elements are scanned again from
            // the root.
            string imageDirValue = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator courses = new System.Xml.Xsl.Runtime.ElementContentIterator();
                courses.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (imageDirValue == null && courses.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator dirs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    dirs.Create(courses.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (imageDirValue == null && dirs.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator values = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        values.Create(dirs.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                        if (values.MoveNext()) {
                            imageDirValue = values.Current.Value;
                        }
                    }
                }
                if (imageDirValue == null) {
                    imageDirValue = string.Empty;
                }
            }
            // If both lookups came back empty, the two writes add nothing and the fixed path below
            // is the whole src.
            output.WriteStringUnchecked(imageDirValue);
            // The fixed path always comes last, after whatever the two lookups produced.
            output.WriteStringUnchecked("css/img/btn_poprzednia_lekcja.png");
            output.WriteEndAttributeUnchecked();
            // The title text is fixed and does not depend on the document.
            output.WriteStartAttributeUnchecked("title");
            output.WriteStringUnchecked("Poprzednie ćwiczenie");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The onclick handler is built as one call. Its first argument is in single quotes;
            // the other five are written raw, each followed by a comma, and the last is followed
            // by ");". With the values media/, 3, 7, quiz, Intro and t1, the result is
            // loadPreviousExercise('media/',3,7,quiz,Intro,t1);.
            output.WriteStringUnchecked("loadPreviousExercise('");
            // This repeats the entry 21 lookup used for the start of src, so the quoted argument
            // holds the same text as the first src piece.
            string scriptDirValue = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator courses = new System.Xml.Xsl.Runtime.ElementContentIterator();
                courses.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (scriptDirValue == null && courses.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator dirs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    dirs.Create(courses.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (scriptDirValue == null && dirs.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator values = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        values.Create(dirs.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                        if (values.MoveNext()) {
                            scriptDirValue = values.Current.Value;
                        }
                    }
                }
                if (scriptDirValue == null) {
                    scriptDirValue = string.Empty;
                }
            }
            // The opening quote was written before the lookup, and this closing quote and comma
            // come after it, so an empty value gives ''.
            output.WriteStringUnchecked(scriptDirValue);
            output.WriteStringUnchecked("',");
            // Each of the five remaining arguments is searched for on its own over the same entry
            // 76 nodes, and each takes the first node that carries its attribute. Two arguments
            // can therefore come from different nodes when the first node lacks one of the
            // attributes.
            string lessonId = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (lessonId == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (lessonId == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        // The loop ends as soon as an attribute is found, so later nodes carrying
                        // the same attribute are never read.
                        while (lessonId == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(80), runtime.GetAtomizedName(1))) {
                                // An attribute that is present but empty still ends the search,
                                // because an empty string is not null; a later node with a
                                // non-empty value is then ignored.
                                lessonId = attribute.Value;
                            }
                        }
                    }
                }
                // If no node carries the attribute, the argument is empty and the call text gets
                // two commas in a row at this position.
                if (lessonId == null) {
                    lessonId = string.Empty;
                }
            }
            output.WriteStringUnchecked(lessonId);
            output.WriteStringUnchecked(",");
            // Attribute entry 81 supplies the third argument. It is found by the same first-match
            // scan as the argument before it.
            string elementId = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (elementId == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementId == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (elementId == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(81), runtime.GetAtomizedName(1))) {
                                elementId = attribute.Value;
                            }
                        }
                    }
                }
                if (elementId == null) {
                    elementId = string.Empty;
                }
            }
            // The separator is written after every argument except the last, so the argument count
            // stays fixed at six even when values are empty.
            output.WriteStringUnchecked(elementId);
            output.WriteStringUnchecked(",");
            // Attribute entry 82 supplies the fourth argument.
            string category = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (category == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (category == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (category == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1))) {
                                category = attribute.Value;
                            }
                        }
                    }
                }
                if (category == null) {
                    category = string.Empty;
                }
            }
            output.WriteStringUnchecked(category);
            output.WriteStringUnchecked(",");
            // Attribute entry 77 supplies the fifth argument.
            string title = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (title == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (title == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (title == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(77), runtime.GetAtomizedName(1))) {
                                title = attribute.Value;
                            }
                        }
                    }
                }
                if (title == null) {
                    title = string.Empty;
                }
            }
            output.WriteStringUnchecked(title);
            output.WriteStringUnchecked(",");
            // Attribute entry 83 supplies the last argument, which is followed by the closing text
            // rather than a comma.
            string template = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (template == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (template == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (template == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1))) {
                                template = attribute.Value;
                            }
                        }
                    }
                }
                if (template == null) {
                    template = string.Empty;
                }
            }
            output.WriteStringUnchecked(template);
            // The closing parenthesis and semicolon end the handler text; the attribute itself is
            // closed on the next line.
            output.WriteStringUnchecked(");");
            output.WriteEndAttributeUnchecked();
            // The IMG has no content. This call ends its attribute phase, and the unchecked end
            // call then closes it by name; that name must match the one used when the element was
            // started.
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("IMG");
        }
        // This separate flag controls the forward button. It is found by the same three-level scan
        // as placeAtLeft but tests attribute entry 84. The two flags are independent, so the div
        // may hold both images, one of them, or neither.
        bool placeAtRight = false;
        {
            System.Xml.XPath.XPathNavigator root = null;
            root = SyncToNavigator(root, context);
            root.MoveToRoot();
            System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
            lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!placeAtRight && lessons.MoveNext()) {
                System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!placeAtRight && elements.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                    while (!placeAtRight && attrs.MoveNext()) {
                        System.Xml.XPath.XPathNavigator attribute = null;
                        attribute = SyncToNavigator(attribute, attrs.Current);
                        // As with the left flag, a node that lacks this attribute or holds another
                        // value does not stop the scan.
                        if (attribute.MoveToAttribute(runtime.GetAtomizedName(84), runtime.GetAtomizedName(1))) {
                            // The numeric test matches the left button's: only a value equal to 1
                            // under XPath number rules sets the flag.
                            if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(attribute.Value) == 1) {
                                placeAtRight = true;
                            }
                        }
                    }
                }
            }
        }
        if (placeAtRight) {
            // The div has already moved into its content only if the left branch ran. This image
            // is therefore started with the checked writer, and no explicit
            // StartElementContentUnchecked call is made first.
            output.WriteStartElementLocalName("IMG");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("e_exercise_nav_bottom_right");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("src");
            // src is built exactly as for the left button, and only the fixed file name differs,
            // so both images always share the same directory prefix.
            string dirValue = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator courses = new System.Xml.Xsl.Runtime.ElementContentIterator();
                courses.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (dirValue == null && courses.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator dirs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    dirs.Create(courses.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (dirValue == null && dirs.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator values = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        values.Create(dirs.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                        if (values.MoveNext()) {
                            dirValue = values.Current.Value;
                        }
                    }
                }
                if (dirValue == null) {
                    dirValue = string.Empty;
                }
            }
            output.WriteStringUnchecked(dirValue);
            // Second src piece, from the entry 22 path; as before, an empty result just drops it
            // from the URL.
            string imageDirValue = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator courses = new System.Xml.Xsl.Runtime.ElementContentIterator();
                courses.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (imageDirValue == null && courses.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator dirs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    dirs.Create(courses.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (imageDirValue == null && dirs.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator values = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        values.Create(dirs.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
                        if (values.MoveNext()) {
                            imageDirValue = values.Current.Value;
                        }
                    }
                }
                if (imageDirValue == null) {
                    imageDirValue = string.Empty;
                }
            }
            output.WriteStringUnchecked(imageDirValue);
            // Fixed file for the forward image, appended after the two looked-up pieces.
            output.WriteStringUnchecked("css/img/btn_nastepna_lekcja.png");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("title");
            // The fixed title text mirrors the left image's title.
            output.WriteStringUnchecked("Następne ćwiczenie");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The arguments mirror the left button's call in the same order and come from the same
            // lookups. The two handlers therefore receive identical values and differ only in the
            // function name.
            output.WriteStringUnchecked("loadNextExercise('");
            // Quoted first argument, again read from the entry 21 path, so it equals the first src
            // piece of this image.
            string scriptDirValue = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator courses = new System.Xml.Xsl.Runtime.ElementContentIterator();
                courses.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (scriptDirValue == null && courses.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator dirs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    dirs.Create(courses.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                    while (scriptDirValue == null && dirs.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator values = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        values.Create(dirs.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                        if (values.MoveNext()) {
                            scriptDirValue = values.Current.Value;
                        }
                    }
                }
                if (scriptDirValue == null) {
                    scriptDirValue = string.Empty;
                }
            }
            output.WriteStringUnchecked(scriptDirValue);
            output.WriteStringUnchecked("',");
            // Attribute entry 80 gives the second argument, by first match over the entry 76
            // nodes.
            string lessonId = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (lessonId == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (lessonId == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (lessonId == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(80), runtime.GetAtomizedName(1))) {
                                lessonId = attribute.Value;
                            }
                        }
                    }
                }
                if (lessonId == null) {
                    lessonId = string.Empty;
                }
            }
            output.WriteStringUnchecked(lessonId);
            output.WriteStringUnchecked(",");
            // Attribute entry 81 gives the third argument.
            string elementId = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (elementId == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (elementId == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (elementId == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(81), runtime.GetAtomizedName(1))) {
                                elementId = attribute.Value;
                            }
                        }
                    }
                }
                if (elementId == null) {
                    elementId = string.Empty;
                }
            }
            output.WriteStringUnchecked(elementId);
            output.WriteStringUnchecked(",");
            // Attribute entry 82 gives the fourth argument.
            string category = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (category == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (category == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (category == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1))) {
                                category = attribute.Value;
                            }
                        }
                    }
                }
                if (category == null) {
                    category = string.Empty;
                }
            }
            output.WriteStringUnchecked(category);
            output.WriteStringUnchecked(",");
            // Attribute entry 77 gives the fifth argument.
            string title = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (title == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (title == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (title == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(77), runtime.GetAtomizedName(1))) {
                                title = attribute.Value;
                            }
                        }
                    }
                }
                if (title == null) {
                    title = string.Empty;
                }
            }
            output.WriteStringUnchecked(title);
            output.WriteStringUnchecked(",");
            // Attribute entry 83 gives the last argument, closed by ");" instead of a comma.
            string template = null;
            {
                System.Xml.XPath.XPathNavigator root = null;
                root = SyncToNavigator(root, context);
                root.MoveToRoot();
                System.Xml.Xsl.Runtime.ElementContentIterator lessons = new System.Xml.Xsl.Runtime.ElementContentIterator();
                lessons.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (template == null && lessons.MoveNext()) {
                    System.Xml.Xsl.Runtime.ElementContentIterator elements = new System.Xml.Xsl.Runtime.ElementContentIterator();
                    elements.Create(lessons.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                    while (template == null && elements.MoveNext()) {
                        System.Xml.Xsl.Runtime.ElementContentIterator attrs = new System.Xml.Xsl.Runtime.ElementContentIterator();
                        attrs.Create(elements.Current, runtime.GetAtomizedName(76), runtime.GetAtomizedName(1));
                        while (template == null && attrs.MoveNext()) {
                            System.Xml.XPath.XPathNavigator attribute = null;
                            attribute = SyncToNavigator(attribute, attrs.Current);
                            if (attribute.MoveToAttribute(runtime.GetAtomizedName(83), runtime.GetAtomizedName(1))) {
                                template = attribute.Value;
                            }
                        }
                    }
                }
                if (template == null) {
                    template = string.Empty;
                }
            }
            output.WriteStringUnchecked(template);
            output.WriteStringUnchecked(");");
            // The IMG is ended right after its last attribute, with no content.
            output.WriteEndAttributeUnchecked();
            // The checked end call closes the IMG started by the checked start above, matching
            // that pairing rather than the unchecked pair used for the left image.
            output.WriteEndElement();
        }
        // An empty comment is written as the div's last child, so the div holds at least one child
        // node even when both flags are false and no image is written.
        output.WriteStartComment();
        output.WriteEndComment();
        // Closes the div opened at the start, after both optional images and the comment.
        output.WriteEndElement();
    }
}
