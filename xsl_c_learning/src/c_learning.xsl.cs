/*
 * Renders a learning panel as HTML through the XSLT query output: a "learningbox" div wrapping a
 * one-row table with cells col1, col2 and col3. The method c writes the markup directly and
 * delegates each link box to q, passing node sequences, link fragments and one-item string
 * sequences that the Learning* helpers build. Every lookup restarts at the document root, walks
 * its matching child elements, and picks elements and attributes by atomized-name index, with
 * index 1 always given as the namespace. Each link is built as alias + separator + query
 * parameters, where the separator is computed once in c and shared by all link builders.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;


public static partial class c_learning {
    private const string LearningBaseUri = "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_learning.xsl";

    /// <summary>
    /// Emits the whole panel in document order. Each Start call is balanced by an end call in the
    /// matching position, so moving a block means moving its closing calls too. The col1 cell is
    /// closed only after the avatar div, and col2 and col3 are closed by the bare WriteEndElement
    /// calls.
    /// </summary>
    private static void c(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        // The alias decides the query separator. For example, "page.aspx" gives "?", so links read
        // "page.aspx?courseid=…", while "page.aspx?x=1" gives "&", so links read
        // "page.aspx?x=1&courseid=…".
        string alias = LearningElementValue(runtime, context, 17, 29);
        XPathNavigator separator = runtime.TextRtfConstruction(XsltFunctions.Contains(alias, "?") ? "&" : "?", LearningBaseUri);
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("learningbox");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("panelnauczania");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col1");
        output.WriteEndAttributeUnchecked();

        r(runtime, context, LearningPages(runtime, context), LearningItems(runtime, ""));

        // The guard tests only the first matching child's attribute 3, which is empty when the
        // child or attribute is absent. LearningAttributes below collects the attributes of every
        // matching child.
        if (LearningAttributeValue(runtime, context, 30, 3).Length > 0) {
            q(runtime,
              LearningAttributes(runtime, context, 30, 31),
              LearningAttributes(runtime, context, 30, 32),
              LearningCourseLink(runtime, context, separator, 30, "&pt=3&coursetype=10&contextid="),
              "",
              LearningItems(runtime, ""));
        }

        if (LearningAttributeValue(runtime, context, 33, 3).Length > 0) {
            q(runtime,
              LearningAttributes(runtime, context, 33, 31),
              LearningAttributes(runtime, context, 33, 32),
              LearningCourseLink(runtime, context, separator, 33, "&pt=3&coursetype=11&contextid="),
              "",
              LearningItems(runtime, ""));
        }

        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls avatar");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("img");
        output.WriteStartAttributeUnchecked("src");
        // The image source is the concatenation of two looked-up element values and the fixed file
        // name. If both lookups find nothing, the source is just "css/img/mainavatar.png".
        output.WriteStringUnchecked(LearningElementValue(runtime, context, 17, 18));
        output.WriteStringUnchecked(LearningElementValue(runtime, context, 17, 19));
        output.WriteStringUnchecked("css/img/mainavatar.png");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("title");
        output.WriteStringUnchecked("");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("alt");
        output.WriteStringUnchecked("");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("img");
        output.WriteEndElement();
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col2");
        output.WriteEndAttributeUnchecked();

        // The three iterators are reused, and Create is called again for each parent, so groups
        // and entries restart under every current page and group.
        ElementContentIterator pages = default(ElementContentIterator);
        ElementContentIterator groups = default(ElementContentIterator);
        ElementContentIterator entries = default(ElementContentIterator);
        pages.Create(LearningRoot(context), runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (pages.MoveNext()) {
            groups.Create(pages.Current, runtime.GetAtomizedName(34), runtime.GetAtomizedName(1));

            while (groups.MoveNext()) {
                entries.Create(groups.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));

                // Each entry produces one link box, built from the entry's own attributes, so the
                // boxes appear in document order.
                while (entries.MoveNext()) {
                    XPathNavigator entry = entries.Current;
                    q(runtime,
                      LearningOwnAttribute(runtime, entry, 36),
                      LearningOwnAttribute(runtime, entry, 28),
                      LearningCompetenceLink(runtime, entry, separator),
                      "",
                      LearningItems(runtime, ""));
                }
            }
        }

        // This box is shown only when attribute 38 of child 37 is non-empty. Unlike the course
        // boxes, its second argument is the fixed string "fenleDex", and its link carries only
        // "pt=4" after the separator.
        if (LearningAttributeValue(runtime, context, 37, 38).Length > 0) {
            q(runtime,
              LearningAttributes(runtime, context, 37, 39),
              LearningItems(runtime, "fenleDex"),
              LearningAliasLink(runtime, context, separator, "pt=4"),
              "",
              LearningItems(runtime, ""));
        }

        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col3");
        output.WriteEndAttributeUnchecked();

        if (LearningAttributeValue(runtime, context, 40, 3).Length > 0) {
            q(runtime,
              LearningAttributes(runtime, context, 40, 31),
              LearningAttributes(runtime, context, 40, 32),
              LearningCourseLink(runtime, context, separator, 40, "&pt=3&coursetype=12&contextid="),
              "",
              LearningItems(runtime, ""));
        }

        if (LearningAttributeValue(runtime, context, 41, 3).Length > 0) {
            q(runtime,
              LearningAttributes(runtime, context, 41, 31),
              LearningAttributes(runtime, context, 41, 32),
              LearningCourseLink(runtime, context, separator, 41, "&pt=3&coursetype=13&contextid="),
              "",
              LearningItems(runtime, ""));
        }

        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }

    /// <summary>
    /// Starts from a navigator obtained for the context and moves it to the document root, which is
    /// the start point for every lookup in this class.
    /// </summary>
    private static XPathNavigator LearningRoot(XPathNavigator context) {
        XPathNavigator root = SyncToNavigator(null, context);
        root.MoveToRoot();
        return root;
    }

    /// <summary>
    /// Wraps a string as a sequence holding one atomic value. An empty string still yields one
    /// item, not an empty sequence.
    /// </summary>
    private static XmlQueryItemSequence LearningItems(XmlQueryRuntime runtime, string value) {
        return XmlQueryItemSequence.CreateOrReuse(null, XmlILStorageConverter.StringToAtomicValue(value, 0, runtime));
    }

    /// <summary>
    /// AddClone stores a copy of each current node, so later moves of the iterator do not change
    /// the items already collected.
    /// </summary>
    private static XmlQueryNodeSequence LearningPages(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryNodeSequence result = new XmlQueryNodeSequence();
        ElementContentIterator pages = default(ElementContentIterator);
        pages.Create(LearningRoot(context), runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (pages.MoveNext()) {
            result.AddClone(pages.Current);
        }

        return result;
    }

    /// <summary>
    /// Searches root children (name 0), then their children named childName, and returns the text
    /// of the first valueName child it meets. Children without such a value child are skipped.
    /// Returns "" when nothing matches anywhere.
    /// </summary>
    private static string LearningElementValue(XmlQueryRuntime runtime, XPathNavigator context, int childName, int valueName) {
        ElementContentIterator pages = default(ElementContentIterator);
        ElementContentIterator children = default(ElementContentIterator);
        ElementContentIterator values = default(ElementContentIterator);
        pages.Create(LearningRoot(context), runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (pages.MoveNext()) {
            children.Create(pages.Current, runtime.GetAtomizedName(childName), runtime.GetAtomizedName(1));

            while (children.MoveNext()) {
                values.Create(children.Current, runtime.GetAtomizedName(valueName), runtime.GetAtomizedName(1));

                if (values.MoveNext()) {
                    return values.Current.Value;
                }
            }
        }

        return "";
    }

    /// <summary>
    /// Same walk as LearningElementValue, but returns the value of the first childName element that
    /// carries the attribute. Because an absent attribute returns "", callers cannot tell a missing
    /// attribute from an empty one.
    /// </summary>
    private static string LearningAttributeValue(XmlQueryRuntime runtime, XPathNavigator context, int childName, int attributeName) {
        ElementContentIterator pages = default(ElementContentIterator);
        ElementContentIterator children = default(ElementContentIterator);
        XPathNavigator attribute = null;
        pages.Create(LearningRoot(context), runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (pages.MoveNext()) {
            children.Create(pages.Current, runtime.GetAtomizedName(childName), runtime.GetAtomizedName(1));

            while (children.MoveNext()) {
                // The one attribute navigator variable is passed back in on each pass, so a failed
                // MoveToAttribute leaves it on the element, ready for the next sync.
                attribute = SyncToNavigator(attribute, children.Current);

                if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))) {
                    return attribute.Value;
                }
            }
        }

        return "";
    }

    /// <summary>
    /// Collects the attribute from every matching child rather than stopping at the first. The
    /// result is empty when none has it.
    /// </summary>
    private static XmlQueryNodeSequence LearningAttributes(XmlQueryRuntime runtime, XPathNavigator context, int childName, int attributeName) {
        XmlQueryNodeSequence result = new XmlQueryNodeSequence();
        ElementContentIterator pages = default(ElementContentIterator);
        ElementContentIterator children = default(ElementContentIterator);
        XPathNavigator attribute = null;
        pages.Create(LearningRoot(context), runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));

        while (pages.MoveNext()) {
            children.Create(pages.Current, runtime.GetAtomizedName(childName), runtime.GetAtomizedName(1));

            while (children.MoveNext()) {
                attribute = SyncToNavigator(attribute, children.Current);

                if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))) {
                    result.AddClone(attribute);
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Looks only at the given element itself. It returns a sequence of zero or one attribute node,
    /// so q receives an empty sequence when the attribute is missing.
    /// </summary>
    private static XmlQueryNodeSequence LearningOwnAttribute(XmlQueryRuntime runtime, XPathNavigator element, int attributeName) {
        XmlQueryNodeSequence result = new XmlQueryNodeSequence();
        XPathNavigator attribute = SyncToNavigator(null, element);

        if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))) {
            result.AddClone(attribute);
        }

        return result;
    }

    /// <summary>
    /// Builds alias + separator + "courseid=" + attribute 3 + courseTypePart + attribute 26. For
    /// example, with alias "p.aspx", separator "?", id 5, the coursetype 10 part and attribute 26
    /// equal to 7, the result is "p.aspx?courseid=5&amp;pt=3&amp;coursetype=10&amp;contextid=7".
    /// </summary>
    private static XPathNavigator LearningCourseLink(XmlQueryRuntime runtime, XPathNavigator context, XPathNavigator separator, int childName, string courseTypePart) {
        XmlQueryOutput output;
        runtime.StartRtfConstruction(LearningBaseUri, out output);
        output.WriteStringUnchecked(LearningElementValue(runtime, context, 17, 29));
        // The separator was built as a text fragment in c, so its Value is the single "?" or "&"
        // character.
        output.WriteStringUnchecked(separator.Value);
        output.WriteStringUnchecked("courseid=");
        output.WriteStringUnchecked(LearningAttributeValue(runtime, context, childName, 3));
        output.WriteStringUnchecked(courseTypePart);
        output.WriteStringUnchecked(LearningAttributeValue(runtime, context, childName, 26));
        return runtime.EndRtfConstruction(out output);
    }

    private static XPathNavigator LearningCompetenceLink(XmlQueryRuntime runtime, XPathNavigator entry, XPathNavigator separator) {
        XmlQueryOutput output;
        runtime.StartRtfConstruction(LearningBaseUri, out output);
        // The entry is passed as the starting navigator only so that LearningElementValue can
        // climb to the root from it.
        output.WriteStringUnchecked(LearningElementValue(runtime, entry, 17, 29));
        output.WriteStringUnchecked(separator.Value);
        output.WriteStringUnchecked("competenceid=");
        XPathNavigator id = SyncToNavigator(null, entry);
        // A missing id attribute writes nothing, so the link then ends "competenceid=&pt=1".
        output.WriteStringUnchecked(id.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? id.Value : "");
        output.WriteStringUnchecked("&pt=1");
        return runtime.EndRtfConstruction(out output);
    }

    /// <summary>
    /// The suffix follows the separator directly, so the caller supplies it without a leading
    /// "&amp;".
    /// </summary>
    private static XPathNavigator LearningAliasLink(XmlQueryRuntime runtime, XPathNavigator context, XPathNavigator separator, string suffix) {
        XmlQueryOutput output;
        runtime.StartRtfConstruction(LearningBaseUri, out output);
        output.WriteStringUnchecked(LearningElementValue(runtime, context, 17, 29));
        output.WriteStringUnchecked(separator.Value);
        output.WriteStringUnchecked(suffix);
        return runtime.EndRtfConstruction(out output);
    }
}
