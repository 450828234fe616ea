/*
 * Renders a small HTML notice table from the input XML by writing straight to the transform's
 * output. Method bi looks up five values and splices each one between fixed Polish text. Each
 * value comes from an attribute on a second-level element, one of the children of the document's
 * top-level element. Every lookup starts again at the document root with its own iterator and
 * navigator pair, so no lookup depends on another. Start and end calls to the output must stay
 * balanced by hand, because the unchecked writers do not validate nesting.
 */
#pragma warning disable 1591

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class c_ajax_elearning {
    /// <summary>
    /// Emits a TABLE with two rows of one cell each. The first cell holds the bold name and score
    /// followed by " %". The second cell holds a wording chosen from an attribute, then the bold
    /// passed and total counts.
    /// </summary>
    private static void bi(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Xml.XPath.XPathNavigator contextNode) {
        // Locals come in four per lookup: a root iterator and navigator for the top-level
        // elements, and a child iterator and navigator for their children.
        global::System.Xml.Xsl.Runtime.ElementContentIterator nameRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator nameRootNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator nameChildIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator nameChildNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator scoreRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator scoreRootNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator scoreChildIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator scoreChildNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator greetingRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator greetingRootNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator greetingChildIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator greetingChildNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator passedRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator passedRootNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator passedChildIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator passedChildNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator totalRootIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator totalRootNavigator = default(global::System.Xml.XPath.XPathNavigator);
        global::System.Xml.Xsl.Runtime.ElementContentIterator totalChildIterator = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
        global::System.Xml.XPath.XPathNavigator totalChildNavigator = default(global::System.Xml.XPath.XPathNavigator);
        // Every write below goes to this one output object, so the order of the calls is the order
        // of the markup.
        global::System.Xml.Xsl.Runtime.XmlQueryOutput output = ((global::System.Xml.Xsl.Runtime.XmlQueryOutput)(runtime.Output));
        // Attributes must be written before StartElementContentUnchecked; once element content has
        // started, no more attributes can be added.
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_notyfication");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        // The navigator is first placed on the context node and then moved to the root, so the
        // result does not depend on where the context node sits in the document.
        nameRootNavigator = SyncToNavigator(nameRootNavigator, contextNode);
        nameRootNavigator.MoveToRoot();
        // Walks the root's child elements that match atomized names 0 and 1, a local name and a
        // namespace.
        nameRootIterator.Create(nameRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Stays empty when no element carries the attribute, which leaves an empty bold element in
        // the output.
        global::System.String nameText = "";
        bool nameFound = false;
        // A break only leaves the inner loop, so the flag is what stops the outer loop after the
        // first match.
        while (!nameFound && nameRootIterator.MoveNext()) {
            nameChildIterator.Create(nameRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (nameChildIterator.MoveNext()) {
                nameChildNavigator = SyncToNavigator(nameChildNavigator, nameChildIterator.Current);
                // The first child in document order that has the attribute wins. For example, with
                // children A (no attribute) and B (value "7"), the result is "7", and any later
                // children are not examined.
                if (nameChildNavigator.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1))) {
                    nameText = nameChildNavigator.Value;
                    nameFound = true;
                    break;
                }
            }
        }
        // An empty value writes nothing, but the surrounding b element is still emitted.
        output.WriteStringUnchecked(nameText);
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(", Twoj wyniki uzyskany z rozwiązania zadania praktycznego to ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        // Same lookup pattern as the name, but it reads attribute name 63.
        scoreRootNavigator = SyncToNavigator(scoreRootNavigator, contextNode);
        scoreRootNavigator.MoveToRoot();
        scoreRootIterator.Create(scoreRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        global::System.String scoreText = "";
        bool scoreFound = false;
        while (!scoreFound && scoreRootIterator.MoveNext()) {
            scoreChildIterator.Create(scoreRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (scoreChildIterator.MoveNext()) {
                scoreChildNavigator = SyncToNavigator(scoreChildNavigator, scoreChildIterator.Current);
                if (scoreChildNavigator.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1))) {
                    scoreText = scoreChildNavigator.Value;
                    scoreFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(scoreText);
        output.WriteEndElementUnchecked("b");
        // The trailing newline and spaces are written verbatim as text inside the cell.
        output.WriteStringUnchecked(" %.          \n        ");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        output.StartElementContentUnchecked();
        greetingRootNavigator = SyncToNavigator(greetingRootNavigator, contextNode);
        greetingRootNavigator.MoveToRoot();
        greetingRootIterator.Create(greetingRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Default wording, used unless some child element's attribute converts to exactly 1.
        global::System.String greetingText = "\n                  Zaliczyłeś\n               ";
        bool feminineFormFound = false;
        // Unlike the other lookups, this search continues past elements whose attribute exists but
        // does not equal 1. For example, values "0" then "1" still select the second wording.
        while (!feminineFormFound && greetingRootIterator.MoveNext()) {
            greetingChildIterator.Create(greetingRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (greetingChildIterator.MoveNext()) {
                greetingChildNavigator = SyncToNavigator(greetingChildNavigator, greetingChildIterator.Current);
                if (greetingChildNavigator.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1))
                    && global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(greetingChildNavigator.Value) == 1) {
                    // The feminine verb form replaces the default, including its surrounding
                    // whitespace.
                    greetingText = "\n                  Zaliczyłaś \n               ";
                    feminineFormFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(greetingText);
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        // Reads the passed count from attribute name 65 using the same first-match rule.
        passedRootNavigator = SyncToNavigator(passedRootNavigator, contextNode);
        passedRootNavigator.MoveToRoot();
        passedRootIterator.Create(passedRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        global::System.String passedText = "";
        bool passedFound = false;
        while (!passedFound && passedRootIterator.MoveNext()) {
            passedChildIterator.Create(passedRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (passedChildIterator.MoveNext()) {
                passedChildNavigator = SyncToNavigator(passedChildNavigator, passedChildIterator.Current);
                if (passedChildNavigator.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1))) {
                    passedText = passedChildNavigator.Value;
                    passedFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(passedText);
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" na ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        // Reads the total from attribute name 66. Nothing checks that the total is at least the
        // passed count.
        totalRootNavigator = SyncToNavigator(totalRootNavigator, contextNode);
        totalRootNavigator.MoveToRoot();
        totalRootIterator.Create(totalRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        global::System.String totalText = "";
        bool totalFound = false;
        while (!totalFound && totalRootIterator.MoveNext()) {
            totalChildIterator.Create(totalRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (totalChildIterator.MoveNext()) {
                totalChildNavigator = SyncToNavigator(totalChildNavigator, totalChildIterator.Current);
                if (totalChildNavigator.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1))) {
                    totalText = totalChildNavigator.Value;
                    totalFound = true;
                    break;
                }
            }
        }
        output.WriteStringUnchecked(totalText);
        output.WriteEndElementUnchecked("b");
        // Closing text of the sentence; the cell and row end calls that follow must match the TD
        // and TR opened earlier.
        output.WriteStringUnchecked(" możliwych zestawów ćwiczeń praktycznych.\n        ");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // The parameterless end closes the TABLE opened with WriteStartElementLocalName, balancing
        // the outermost start call.
        output.WriteEndElement();
    }
}

#pragma warning restore 1591
