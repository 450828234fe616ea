/*
 * Renders a learning-page component as XML through the XSLT runtime's output writer. The output
 * holds script and stylesheet references, an inline jQuery startup script, and an HTML block whose
 * body depends on the viewer's role and a numeric selector. Method b writes the whole tree in one
 * pass and pulls every dynamic piece from the source document through the private helpers below.
 * Each helper starts again at the document root, walks the top-level element named by
 * atomized-name index 0 and then its children, and returns the first match or a fallback. Names
 * are passed as indices into the runtime's atomized-name table, and index 1 is used as the
 * namespace throughout.
 */
using System;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_learning{
    /// <summary>
    /// Writes ComponentXML with four children in order: ScriptTopList, StylesheetList,
    /// ScriptInlineBottom and HTMLInline. Most writes are the unchecked variants, so every start
    /// must be closed by the matching end in the nesting shown; moving a block means moving its end
    /// calls with it.
    /// </summary>
    static void b(XmlQueryRuntime runtime, XPathNavigator    context) {
        XmlQueryOutput                               output = runtime.Output;
        output.WriteStartElementLocalName("ComponentXML");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ScriptTopList");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ScriptTop");
        // The src value is the plain concatenation of five pieces with no separators added. For
        // example, if indices 18, 19 and 20 under element 17 read "a/", "b/" and "c/", the result
        // is "a/b/js/c/zsb.js". Each lookup that finds nothing adds an empty string.
        output.WriteStartAttributeUnchecked("src");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 18));
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 19));
        output.WriteStringUnchecked("js/");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 20));
        output.WriteStringUnchecked("zsb.js");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("ScriptTop");
        output.WriteStartElementUnchecked("ScriptTop");
        output.WriteStartAttributeUnchecked("src");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 18));
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 19));
        output.WriteStringUnchecked("js/");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 20));
        output.WriteStringUnchecked("N610_config.js");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("ScriptTop");
        output.WriteStartElementUnchecked("ScriptTop");
        output.WriteStartAttributeUnchecked("src");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 18));
        // This entry and the next take their second path segment from index 21 instead of 19,
        // while the other parts are built as in the first two entries.
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 21));
        output.WriteStringUnchecked("js/");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 20));
        output.WriteStringUnchecked("N610.js");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("ScriptTop");
        output.WriteStartElementUnchecked("ScriptTop");
        output.WriteStartAttributeUnchecked("src");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 18));
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 21));
        output.WriteStringUnchecked("js/");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 20));
        output.WriteStringUnchecked("raphael.min.js");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("ScriptTop");
        output.WriteEndElementUnchecked("ScriptTopList");
        output.WriteStartElementUnchecked("StylesheetList");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("Stylesheet");
        output.WriteStartAttributeUnchecked("href");
        // The stylesheet href follows the same five-part pattern as the first script entry, with
        // "css/" in place of "js/".
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 18));
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 19));
        output.WriteStringUnchecked("css/");
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 20));
        output.WriteStringUnchecked("N610.css");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("Stylesheet");
        output.WriteEndElementUnchecked("StylesheetList");
        output.WriteStartElementUnchecked("ScriptInlineBottom");
        output.StartElementContentUnchecked();
        // The script text is written literally. The value at index 22 is inserted unquoted as the
        // initMenu argument, so a value of 2 gives initMenu(2) and a missing element gives
        // initMenu().
        output.WriteStringUnchecked("\n        jQuery(document).ready(function () {\n          initMenu(");
        output.WriteStringUnchecked(ReadValue(runtime, context, 22));
        output.WriteStringUnchecked(");\n          ");
        // The loadExercise call is emitted only if three attributes on element 23 and the value at
        // index 26 are all non-empty. Each check passes if any matching element qualifies.
        if (HasNonEmptyAttribute(runtime, context, 23, 3)
            && HasNonEmptyAttribute(runtime, context, 23, 24)
            && HasNonEmptyAttribute(runtime, context, 23, 25)
            && HasNonEmptyValue(runtime, context, 26)) {
            output.WriteStringUnchecked("\n            loadExercise('");
            // The arguments are written between single quotes with no escaping, in this order: the
            // value at (17, 18), the value at 26, then attributes 3, 24, 25 and 27 of element 23.
            output.WriteStringUnchecked(ReadValue(runtime, context, 17, 18));
            output.WriteStringUnchecked("','");
            output.WriteStringUnchecked(ReadValue(runtime, context, 26));
            output.WriteStringUnchecked("','");
            // ReadAttribute returns the attribute from the first element 23 that carries it, even
            // when that value is empty.
            output.WriteStringUnchecked(ReadAttribute(runtime, context, 23, 3));
            output.WriteStringUnchecked("','");
            output.WriteStringUnchecked(ReadAttribute(runtime, context, 23, 24));
            output.WriteStringUnchecked("','");
            output.WriteStringUnchecked(ReadAttribute(runtime, context, 23, 25));
            output.WriteStringUnchecked("','");
            // Attribute 27 is not part of the guard above, so it is written as '' when no element
            // 23 has it.
            output.WriteStringUnchecked(ReadAttribute(runtime, context, 23, 27));
            output.WriteStringUnchecked("');\n          ");
        }
        output.WriteStringUnchecked("\n        \n        });\n      ");
        output.WriteEndElementUnchecked("ScriptInlineBottom");
        output.WriteStartElementUnchecked("HTMLInline");
        output.WriteStartAttributeUnchecked("name");
        // The name attribute comes from index 28 under element 17, or is empty if that element is
        // absent.
        output.WriteStringUnchecked(ReadValue(runtime, context, 17, 28));
        output.WriteEndAttributeUnchecked();
        // The div is opened with the checked writer call and its content is not started here. The
        // role-denied branch below starts the content itself before writing its table.
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("learning_content");
        output.WriteEndAttributeUnchecked();
        // Both role values go through XPath number conversion and are compared to 1. So "1" or "
        // 1.0 " passes, while "true" or an empty value becomes NaN and fails.
        if (XsltConvert.ToDouble(isStudent(runtime).Value) == 1 || XsltConvert.ToDouble(isInstructor(runtime).Value) == 1) {
            // h runs for any value at index 22 that is not numerically 0, including non-numeric
            // text, because NaN != 0 is true. For example, 3 gives h and then f, and "x" gives h
            // and then the lock table.
            if (HasNumberOtherThan(runtime, context, 22, 0)) {
                h(runtime, context);
            }
            // The values 0 to 4 are tested in this order and only the first match renders. If
            // several index-22 elements hold different numbers, the lowest tested value wins. A
            // value of 0 renders c without h.
            if (HasNumberEqualTo(runtime, context, 22, 0)) {
                c(runtime, context);
            }
            else if (HasNumberEqualTo(runtime, context, 22, 1)) {
                d(runtime, context);
            }
            else if (HasNumberEqualTo(runtime, context, 22, 2)) {
                e(runtime, context);
            }
            else if (HasNumberEqualTo(runtime, context, 22, 3)) {
                f(runtime);
            }
            else if (HasNumberEqualTo(runtime, context, 22, 4)) {
                g(runtime, context);
            }
            else {
                // This is the fallback for any other value, such as 5, a fraction or non-numeric
                // text. It writes a one-row table with a lock image and a Polish message saying
                // that access to this material is denied.
                output.WriteStartElementLocalName("TABLE");
                output.WriteStartAttributeUnchecked("border");
                output.WriteStringUnchecked("0");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("table_summary");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TR");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("TD");
                output.WriteStartAttributeUnchecked("rowspan");
                output.WriteStringUnchecked("4");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("IMG");
                output.WriteStartAttributeUnchecked("src");
                output.WriteStringUnchecked(ReadValue(runtime, context, 17, 18));
                output.WriteStringUnchecked(ReadValue(runtime, context, 17, 19));
                output.WriteStringUnchecked("css/img/lock_128.png");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("IMG");
                output.WriteEndElementUnchecked("TD");
                output.WriteStartElementUnchecked("TD");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("SPAN");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("course_summary");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked("Przepraszamy ale nie masz dostępu do tego materiału.");
                output.WriteEndElementUnchecked("SPAN");
                output.WriteEndElementUnchecked("TD");
                output.WriteEndElementUnchecked("TR");
                // The plain end call closes TABLE, the element opened by the checked call above.
                output.WriteEndElement();
            }
        }
        else {
            // The viewer is neither a student nor an instructor. The div's content is started
            // explicitly because the next element is opened with an unchecked call. The table
            // shows a login image and a Polish message asking the viewer to log in under one of
            // two named roles.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("TABLE");
            output.WriteStartAttributeUnchecked("border");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("table_summary");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("TR");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("TD");
            output.WriteStartAttributeUnchecked("rowspan");
            output.WriteStringUnchecked("4");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("IMG");
            output.WriteStartAttributeUnchecked("src");
            output.WriteStringUnchecked(ReadValue(runtime, context, 17, 18));
            output.WriteStringUnchecked(ReadValue(runtime, context, 17, 19));
            output.WriteStringUnchecked("css/img/log_128.png");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("IMG");
            output.WriteEndElementUnchecked("TD");
            output.WriteStartElementUnchecked("TD");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("SPAN");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("course_summary");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Musisz się zalogować jako Pracownik lub Kadrowiec.");
            output.WriteEndElementUnchecked("SPAN");
            output.WriteEndElementUnchecked("TD");
            output.WriteEndElementUnchecked("TR");
            output.WriteEndElementUnchecked("TABLE");
        }
        // These three ends close the div, then HTMLInline, then ComponentXML, and every branch
        // above must leave the writer inside the div for them to pair up.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("HTMLInline");
        output.WriteEndElement();
    }

    /// <summary>
    /// Gets a navigator positioned like context through SyncToNavigator and moves it to the root,
    /// so each lookup starts at the document root wherever context points.
    /// </summary>
    private static XPathNavigator MoveToDocumentRoot(XPathNavigator context) {
        XPathNavigator root = null;
        root = SyncToNavigator(root, context);
        root.MoveToRoot();
        return root;
    }

    /// <summary>
    /// Iterates the root's child elements whose local name is atomized index 0 and namespace is
    /// index 1; every helper below starts from this iterator.
    /// </summary>
    private static ElementContentIterator CreateDocumentIterator(XmlQueryRuntime runtime, XPathNavigator context) {
        ElementContentIterator documents = new ElementContentIterator();
        documents.Create(MoveToDocumentRoot(context), runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        return documents;
    }

    /// <summary>
    /// Returns the string value of the first child named by name under any top-level element,
    /// searching top-level elements in document order. Returns "" when none exists, so a missing
    /// node and an empty node look the same to callers.
    /// </summary>
    private static string ReadValue(XmlQueryRuntime runtime, XPathNavigator context, int name) {
        ElementContentIterator documents = CreateDocumentIterator(runtime, context);
        while (documents.MoveNext()) {
            ElementContentIterator values = new ElementContentIterator();
            values.Create(documents.Current, runtime.GetAtomizedName(name), runtime.GetAtomizedName(1));
            if (values.MoveNext()) {
                return values.Current.Value;
            }
        }
        return "";
    }

    /// <summary>
    /// Searches two levels down: top-level element, then each child named parentName, then a child
    /// named name. The first hit in document order wins. For example, if the first parent lacks the
    /// child and the second has it, the second's value is returned.
    /// </summary>
    private static string ReadValue(XmlQueryRuntime runtime, XPathNavigator context, int parentName, int name) {
        ElementContentIterator documents = CreateDocumentIterator(runtime, context);
        while (documents.MoveNext()) {
            ElementContentIterator parents = new ElementContentIterator();
            parents.Create(documents.Current, runtime.GetAtomizedName(parentName), runtime.GetAtomizedName(1));
            while (parents.MoveNext()) {
                ElementContentIterator values = new ElementContentIterator();
                values.Create(parents.Current, runtime.GetAtomizedName(name), runtime.GetAtomizedName(1));
                if (values.MoveNext()) {
                    return values.Current.Value;
                }
            }
        }
        return "";
    }

    /// <summary>
    /// Returns the value of attributeName on the first element named elementName that has the
    /// attribute, or "" if none does.
    /// </summary>
    private static string ReadAttribute(XmlQueryRuntime runtime, XPathNavigator context, int elementName, int attributeName) {
        XPathNavigator attribute = null;
        ElementContentIterator documents = CreateDocumentIterator(runtime, context);
        while (documents.MoveNext()) {
            ElementContentIterator elements = new ElementContentIterator();
            elements.Create(documents.Current, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
            while (elements.MoveNext()) {
                // One navigator is reused for every candidate element by syncing it onto the
                // element before moving to the attribute. A failed move does not affect the next
                // element, which is synced again.
                attribute = SyncToNavigator(attribute, elements.Current);
                if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))) {
                    return attribute.Value;
                }
            }
        }
        return "";
    }

    /// <summary>
    /// True if any element named elementName has the attribute with a non-empty value. Unlike
    /// ReadAttribute, it keeps scanning past elements whose attribute is empty.
    /// </summary>
    private static bool HasNonEmptyAttribute(XmlQueryRuntime runtime, XPathNavigator context, int elementName, int attributeName) {
        XPathNavigator attribute = null;
        ElementContentIterator documents = CreateDocumentIterator(runtime, context);
        while (documents.MoveNext()) {
            ElementContentIterator elements = new ElementContentIterator();
            elements.Create(documents.Current, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
            while (elements.MoveNext()) {
                attribute = SyncToNavigator(attribute, elements.Current);
                if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1)) && !String.Equals(attribute.Value, "")) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// True if any child named name under any top-level element has a non-empty string value.
    /// Whitespace-only text counts as non-empty.
    /// </summary>
    private static bool HasNonEmptyValue(XmlQueryRuntime runtime, XPathNavigator context, int name) {
        ElementContentIterator documents = CreateDocumentIterator(runtime, context);
        while (documents.MoveNext()) {
            ElementContentIterator values = new ElementContentIterator();
            values.Create(documents.Current, runtime.GetAtomizedName(name), runtime.GetAtomizedName(1));
            while (values.MoveNext()) {
                if (!String.Equals(values.Current.Value, "")) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// True if any matching child converts to exactly number under XPath rules. Non-numeric or
    /// empty text becomes NaN, which never compares equal, so such values never match.
    /// </summary>
    private static bool HasNumberEqualTo(XmlQueryRuntime runtime, XPathNavigator context, int name, double number) {
        ElementContentIterator documents = CreateDocumentIterator(runtime, context);
        while (documents.MoveNext()) {
            ElementContentIterator values = new ElementContentIterator();
            values.Create(documents.Current, runtime.GetAtomizedName(name), runtime.GetAtomizedName(1));
            while (values.MoveNext()) {
                if (XsltConvert.ToDouble(values.Current.Value) == number) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// True if any matching child's number differs from number. Because NaN != number is true, a
    /// non-numeric or empty value counts as different, while a missing element gives false.
    /// </summary>
    private static bool HasNumberOtherThan(XmlQueryRuntime runtime, XPathNavigator context, int name, double number) {
        ElementContentIterator documents = CreateDocumentIterator(runtime, context);
        while (documents.MoveNext()) {
            ElementContentIterator values = new ElementContentIterator();
            values.Create(documents.Current, runtime.GetAtomizedName(name), runtime.GetAtomizedName(1));
            while (values.MoveNext()) {
                if (XsltConvert.ToDouble(values.Current.Value) != number) {
                    return true;
                }
            }
        }
        return false;
    }
}
