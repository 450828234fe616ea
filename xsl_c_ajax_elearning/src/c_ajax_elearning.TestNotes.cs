/*
 * Writes three Polish result notices for an e-learning test straight into the XSLT runtime output.
 * bk and bl each build an HTML TABLE: bk has two rows and bl has three. bm writes bare text with
 * no elements. Every shown value comes from one pattern: move a navigator to the document root,
 * walk element children that match atomized names, and take the string value of the first element
 * carrying a given attribute, or an empty string if none has it. Flags come from the same walk and
 * are set when any matching element has an attribute whose numeric value is 1; they choose between
 * alternative phrases. The methods share no state, and in each one every lookup uses its own
 * iterators and navigators.
 */
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_ajax_elearning
{
    /// <summary>
    /// Writes the skills-test notice. The first row holds the value of attribute 62 in bold, a
    /// phrase for either the final or the initial test, and the value of attribute 63 followed by a
    /// percent sign. The second row holds a gendered verb, attribute 65, " na ", and attribute 66.
    /// Every lookup restarts from the document root, so the context node only decides which
    /// document is read, not which part of it.
    /// </summary>
    private static void bk(XmlQueryRuntime runtime, XPathNavigator current)
    {
        // Seven lookups follow, numbered 1 to 7 in the order they run. Each lookup has its own
        // parent iterator, root navigator, child iterator and child navigator, so editing one
        // lookup cannot move another one's position.
        ElementContentIterator parentIter1 = default(ElementContentIterator);
        XPathNavigator rootNav1 = null;
        ElementContentIterator childIter1 = default(ElementContentIterator);
        XPathNavigator childNav1 = null;
        ElementContentIterator parentIter2 = default(ElementContentIterator);
        XPathNavigator rootNav2 = null;
        ElementContentIterator childIter2 = default(ElementContentIterator);
        XPathNavigator childNav2 = null;
        ElementContentIterator parentIter3 = default(ElementContentIterator);
        XPathNavigator rootNav3 = null;
        ElementContentIterator childIter3 = default(ElementContentIterator);
        XPathNavigator childNav3 = null;
        ElementContentIterator parentIter4 = default(ElementContentIterator);
        XPathNavigator rootNav4 = null;
        ElementContentIterator childIter4 = default(ElementContentIterator);
        XPathNavigator childNav4 = null;
        ElementContentIterator parentIter5 = default(ElementContentIterator);
        XPathNavigator rootNav5 = null;
        ElementContentIterator childIter5 = default(ElementContentIterator);
        XPathNavigator childNav5 = null;
        ElementContentIterator parentIter6 = default(ElementContentIterator);
        XPathNavigator rootNav6 = null;
        ElementContentIterator childIter6 = default(ElementContentIterator);
        XPathNavigator childNav6 = null;
        ElementContentIterator parentIter7 = default(ElementContentIterator);
        XPathNavigator rootNav7 = null;
        ElementContentIterator childIter7 = default(ElementContentIterator);
        XPathNavigator childNav7 = null;
        XmlQueryOutput output = runtime.Output;
        // The outer element uses a checked start call, and everything nested inside uses the
        // Unchecked variants. Those skip the writer's state checks, so the exact order of start,
        // attributes, content start, text and end below must be kept by hand.
        output.WriteStartElementLocalName("TABLE");
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("N610_notyfication");
        output.WriteEndAttributeUnchecked();
        // All attributes of TABLE must be written before this call. An attribute written after it
        // would no longer belong to the element's start tag.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        // This TD's content is not started here. Each branch below calls
        // StartElementContentUnchecked itself, so any new branch must do the same before writing
        // text.
        output.WriteStartElementUnchecked("TD");
        // The next line moves the navigator to the root, so the flag depends only on the document
        // that current belongs to, not on where current sits in it.
        rootNav1 = SyncToNavigator(rootNav1, current);
        rootNav1.MoveToRoot();
        // Lookup path: element children of the root matching name 0 in namespace 1, then, under
        // each match, element children matching name 5. Every lookup in this method repeats the
        // same two-level path.
        parentIter1.Create(rootNav1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        bool isInitialTest = false;
        // The flag becomes true as soon as any element on the path has attribute 26 equal to 1.
        // Elements where the attribute is present but not 1 do not end the search. Example: values
        // "0" then "1" give true. Values "0" then "abc" give false, because "abc" converts to NaN
        // and NaN never equals 1.
        while (!isInitialTest && parentIter1.MoveNext())
        {
            childIter1.Create(parentIter1.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter1.MoveNext())
            {
                // The navigator is re-synced from the iterator's current node on every pass. A
                // successful MoveToAttribute leaves it on an attribute, not on the element.
                childNav1 = SyncToNavigator(childNav1, childIter1.Current);
                // XPath number conversion is used, so "1", " 1 " and "1.0" all count as 1. An
                // empty attribute converts to NaN and does not.
                if (childNav1.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNav1.Value) == 1d)
                {
                    isInitialTest = true;
                    break;
                }
            }
        }
        // A false flag selects the wording for the final test, and a true flag selects the wording
        // for the initial test. Both branches print attribute 62 in bold first.
        if (!isInitialTest)
        {
            // This starts the TD's content, which was left open at the TD start above. Without it,
            // the b element would be written into the TD's attribute state.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            XmlQueryOutput writer = output;
            rootNav2 = SyncToNavigator(rootNav2, current);
            rootNav2.MoveToRoot();
            parentIter2.Create(rootNav2, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // The value stays empty if no element on the path has attribute 62. An empty b element
            // is then written instead of the lookup failing.
            string finalName = "";
            bool finalNameFound = false;
            // Unlike the flag loop, this takes the first element that has the attribute at all,
            // whatever its value. The outer condition stops the parent walk once the value is
            // found, and break stops the inner one.
            while (!finalNameFound && parentIter2.MoveNext())
            {
                childIter2.Create(parentIter2.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIter2.MoveNext())
                {
                    childNav2 = SyncToNavigator(childNav2, childIter2.Current);
                    if (childNav2.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)))
                    {
                        finalName = childNav2.Value;
                        finalNameFound = true;
                        break;
                    }
                }
            }
            // writer is the same object as output, so this text lands inside the b element opened
            // above.
            writer.WriteStringUnchecked(finalName);
            output.WriteEndElementUnchecked("b");
            // This text follows the closing b and stays inside the TD. Its newline and indentation
            // are part of the emitted string.
            output.WriteStringUnchecked(", Twoje wyniki wykonania końcowego testu umiejętności\n               ");
        }
        else
        {
            // This branch matches the other one line for line except for the phrase. A change to
            // the lookup in one branch should be made in the other too.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            XmlQueryOutput writer1 = output;
            rootNav3 = SyncToNavigator(rootNav3, current);
            rootNav3.MoveToRoot();
            parentIter3.Create(rootNav3, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string initialName = "";
            bool initialNameFound = false;
            while (!initialNameFound && parentIter3.MoveNext())
            {
                childIter3.Create(parentIter3.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIter3.MoveNext())
                {
                    childNav3 = SyncToNavigator(childNav3, childIter3.Current);
                    if (childNav3.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)))
                    {
                        initialName = childNav3.Value;
                        initialNameFound = true;
                        break;
                    }
                }
            }
            writer1.WriteStringUnchecked(initialName);
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(", Twoje wyniki wykonania początkowego testu umiejętności\n               ");
        }
        // Written after either branch's trailing text, so the sentence goes on to the bold
        // percentage.
        output.WriteStringUnchecked("\n          to ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        XmlQueryOutput writer2 = output;
        rootNav4 = SyncToNavigator(rootNav4, current);
        rootNav4.MoveToRoot();
        parentIter4.Create(rootNav4, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Attribute 63 is copied as text without numeric conversion. A value such as "87.5"
        // appears exactly as stored, just before " %.".
        string percent = "";
        bool percentFound = false;
        while (!percentFound && parentIter4.MoveNext())
        {
            childIter4.Create(parentIter4.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter4.MoveNext())
            {
                childNav4 = SyncToNavigator(childNav4, childIter4.Current);
                if (childNav4.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1)))
                {
                    percent = childNav4.Value;
                    percentFound = true;
                    break;
                }
            }
        }
        writer2.WriteStringUnchecked(percent);
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" %.\n        ");
        // TD and then TR are closed, in the reverse order they were opened, before the second row
        // starts.
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        // Unlike the first row, this TD starts its content at once because no branch follows that
        // would need to do it.
        output.StartElementContentUnchecked();
        XmlQueryOutput writer3 = output;
        rootNav5 = SyncToNavigator(rootNav5, current);
        rootNav5.MoveToRoot();
        parentIter5.Create(rootNav5, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Set only when some element on the path has attribute 64 equal to 1 numerically. Any
        // other value, or a missing attribute, selects the second phrase.
        bool isFemale = false;
        while (!isFemale && parentIter5.MoveNext())
        {
            childIter5.Create(parentIter5.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter5.MoveNext())
            {
                childNav5 = SyncToNavigator(childNav5, childIter5.Current);
                if (childNav5.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNav5.Value) == 1d)
                {
                    isFemale = true;
                    break;
                }
            }
        }
        // The two literals are the feminine and masculine forms of the same verb. The first has a
        // space before its newline and the second does not.
        string gainedText = isFemale ? "\n                  Zdobyłaś \n               " : "\n                  Zdobyłeś\n               ";
        writer3.WriteStringUnchecked(gainedText);
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        XmlQueryOutput writer4 = output;
        rootNav6 = SyncToNavigator(rootNav6, current);
        rootNav6.MoveToRoot();
        parentIter6.Create(rootNav6, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Attribute 65 supplies the first bold number and attribute 66 the second, joined by " na
        // ". Each is printed as stored, so "12" and "20" give 12 na 20 with no check between them.
        string points = "";
        bool pointsFound = false;
        while (!pointsFound && parentIter6.MoveNext())
        {
            childIter6.Create(parentIter6.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter6.MoveNext())
            {
                childNav6 = SyncToNavigator(childNav6, childIter6.Current);
                if (childNav6.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1)))
                {
                    points = childNav6.Value;
                    pointsFound = true;
                    break;
                }
            }
        }
        writer4.WriteStringUnchecked(points);
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" na ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        XmlQueryOutput writer5 = output;
        rootNav7 = SyncToNavigator(rootNav7, current);
        rootNav7.MoveToRoot();
        parentIter7.Create(rootNav7, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string maxPoints = "";
        bool maxPointsFound = false;
        while (!maxPointsFound && parentIter7.MoveNext())
        {
            childIter7.Create(parentIter7.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter7.MoveNext())
            {
                childNav7 = SyncToNavigator(childNav7, childIter7.Current);
                if (childNav7.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1)))
                {
                    maxPoints = childNav7.Value;
                    maxPointsFound = true;
                    break;
                }
            }
        }
        writer5.WriteStringUnchecked(maxPoints);
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" punktów możliwych.\n        ");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // Closes TABLE with the checked end call, which pairs with the checked start call that
        // opened it.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the knowledge-test notice. It has the same first two rows and lookups as bk, with
    /// different wording. A third row states a difficulty level taken from attribute 75, and its
    /// wording again depends on whether attribute 26 equals 1 somewhere on the root/name 0/name 5
    /// path.
    /// </summary>
    private static void bl(XmlQueryRuntime runtime, XPathNavigator current)
    {
        // Ten lookups follow. Lookups 1 to 7 match bk's, and lookups 8 to 10 serve the difficulty
        // row.
        ElementContentIterator parentIter1 = default(ElementContentIterator);
        XPathNavigator rootNav1 = null;
        ElementContentIterator childIter1 = default(ElementContentIterator);
        XPathNavigator childNav1 = null;
        ElementContentIterator parentIter2 = default(ElementContentIterator);
        XPathNavigator rootNav2 = null;
        ElementContentIterator childIter2 = default(ElementContentIterator);
        XPathNavigator childNav2 = null;
        ElementContentIterator parentIter3 = default(ElementContentIterator);
        XPathNavigator rootNav3 = null;
        ElementContentIterator childIter3 = default(ElementContentIterator);
        XPathNavigator childNav3 = null;
        ElementContentIterator parentIter4 = default(ElementContentIterator);
        XPathNavigator rootNav4 = null;
        ElementContentIterator childIter4 = default(ElementContentIterator);
        XPathNavigator childNav4 = null;
        ElementContentIterator parentIter5 = default(ElementContentIterator);
        XPathNavigator rootNav5 = null;
        ElementContentIterator childIter5 = default(ElementContentIterator);
        XPathNavigator childNav5 = null;
        ElementContentIterator parentIter6 = default(ElementContentIterator);
        XPathNavigator rootNav6 = null;
        ElementContentIterator childIter6 = default(ElementContentIterator);
        XPathNavigator childNav6 = null;
        ElementContentIterator parentIter7 = default(ElementContentIterator);
        XPathNavigator rootNav7 = null;
        ElementContentIterator childIter7 = default(ElementContentIterator);
        XPathNavigator childNav7 = null;
        ElementContentIterator parentIter8 = default(ElementContentIterator);
        XPathNavigator rootNav8 = null;
        ElementContentIterator childIter8 = default(ElementContentIterator);
        XPathNavigator childNav8 = null;
        ElementContentIterator parentIter9 = default(ElementContentIterator);
        XPathNavigator rootNav9 = null;
        ElementContentIterator childIter9 = default(ElementContentIterator);
        XPathNavigator childNav9 = null;
        ElementContentIterator parentIter10 = default(ElementContentIterator);
        XPathNavigator rootNav10 = null;
        ElementContentIterator childIter10 = default(ElementContentIterator);
        XPathNavigator childNav10 = null;
        XmlQueryOutput output = runtime.Output;
        // Same TABLE attributes as bk, written before the content starts, as the unchecked calls
        // that follow require.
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
        // As in bk, this TD's content is started inside each branch of the flag test, not here.
        output.WriteStartElementUnchecked("TD");
        rootNav1 = SyncToNavigator(rootNav1, current);
        rootNav1.MoveToRoot();
        parentIter1.Create(rootNav1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        bool isInitialTest = false;
        // Same test as bk's first lookup: any element with attribute 26 equal to 1 sets the flag,
        // and a non-numeric value converts to NaN and does not.
        while (!isInitialTest && parentIter1.MoveNext())
        {
            childIter1.Create(parentIter1.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter1.MoveNext())
            {
                childNav1 = SyncToNavigator(childNav1, childIter1.Current);
                if (childNav1.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNav1.Value) == 1d)
                {
                    isInitialTest = true;
                    break;
                }
            }
        }
        // Choosing false picks the final-test phrase and true picks the initial-test phrase, each
        // preceded by attribute 62 in bold.
        if (!isInitialTest)
        {
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            XmlQueryOutput writer = output;
            rootNav2 = SyncToNavigator(rootNav2, current);
            rootNav2.MoveToRoot();
            parentIter2.Create(rootNav2, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string finalName = "";
            bool finalNameFound = false;
            // Takes attribute 62 from the first element that has it. The value stays empty if none
            // does.
            while (!finalNameFound && parentIter2.MoveNext())
            {
                childIter2.Create(parentIter2.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIter2.MoveNext())
                {
                    childNav2 = SyncToNavigator(childNav2, childIter2.Current);
                    if (childNav2.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)))
                    {
                        finalName = childNav2.Value;
                        finalNameFound = true;
                        break;
                    }
                }
            }
            writer.WriteStringUnchecked(finalName);
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(", Twoje wyniki wykonania końcowego testu wiedzy\n               ");
        }
        else
        {
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            XmlQueryOutput writer1 = output;
            rootNav3 = SyncToNavigator(rootNav3, current);
            rootNav3.MoveToRoot();
            parentIter3.Create(rootNav3, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string initialName = "";
            bool initialNameFound = false;
            // Same lookup as in the other branch. Only the phrase written afterwards differs.
            while (!initialNameFound && parentIter3.MoveNext())
            {
                childIter3.Create(parentIter3.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIter3.MoveNext())
                {
                    childNav3 = SyncToNavigator(childNav3, childIter3.Current);
                    if (childNav3.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)))
                    {
                        initialName = childNav3.Value;
                        initialNameFound = true;
                        break;
                    }
                }
            }
            writer1.WriteStringUnchecked(initialName);
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(", Twoje wyniki wykonania początkowego testu wiedzy\n               ");
        }
        // Written after either branch, so the percentage sentence always follows the name.
        output.WriteStringUnchecked("\n          to ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        XmlQueryOutput writer2 = output;
        rootNav4 = SyncToNavigator(rootNav4, current);
        rootNav4.MoveToRoot();
        parentIter4.Create(rootNav4, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string percent = "";
        bool percentFound = false;
        // Attribute 63 is printed as text, with no numeric conversion, before the percent sign.
        while (!percentFound && parentIter4.MoveNext())
        {
            childIter4.Create(parentIter4.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter4.MoveNext())
            {
                childNav4 = SyncToNavigator(childNav4, childIter4.Current);
                if (childNav4.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1)))
                {
                    percent = childNav4.Value;
                    percentFound = true;
                    break;
                }
            }
        }
        writer2.WriteStringUnchecked(percent);
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" %.\n        ");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        // This TD starts its content at once because no branch decides its wording structure.
        output.StartElementContentUnchecked();
        XmlQueryOutput writer3 = output;
        rootNav5 = SyncToNavigator(rootNav5, current);
        rootNav5.MoveToRoot();
        parentIter5.Create(rootNav5, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        bool isFemale = false;
        // Attribute 64 equal to 1 on any element selects the first verb form. Otherwise the second
        // is used.
        while (!isFemale && parentIter5.MoveNext())
        {
            childIter5.Create(parentIter5.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter5.MoveNext())
            {
                childNav5 = SyncToNavigator(childNav5, childIter5.Current);
                if (childNav5.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNav5.Value) == 1d)
                {
                    isFemale = true;
                    break;
                }
            }
        }
        string gainedText = isFemale ? "\n                  Zdobyłaś \n               " : "\n                  Zdobyłeś\n               ";
        writer3.WriteStringUnchecked(gainedText);
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        XmlQueryOutput writer4 = output;
        rootNav6 = SyncToNavigator(rootNav6, current);
        rootNav6.MoveToRoot();
        parentIter6.Create(rootNav6, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string points = "";
        bool pointsFound = false;
        // Attribute 65 and then attribute 66 give the two counts joined by " na ", each printed as
        // stored.
        while (!pointsFound && parentIter6.MoveNext())
        {
            childIter6.Create(parentIter6.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter6.MoveNext())
            {
                childNav6 = SyncToNavigator(childNav6, childIter6.Current);
                if (childNav6.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1)))
                {
                    points = childNav6.Value;
                    pointsFound = true;
                    break;
                }
            }
        }
        writer4.WriteStringUnchecked(points);
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" na ");
        output.WriteStartElementUnchecked("b");
        output.StartElementContentUnchecked();
        XmlQueryOutput writer5 = output;
        rootNav7 = SyncToNavigator(rootNav7, current);
        rootNav7.MoveToRoot();
        parentIter7.Create(rootNav7, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string maxPoints = "";
        bool maxPointsFound = false;
        while (!maxPointsFound && parentIter7.MoveNext())
        {
            childIter7.Create(parentIter7.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter7.MoveNext())
            {
                childNav7 = SyncToNavigator(childNav7, childIter7.Current);
                if (childNav7.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1)))
                {
                    maxPoints = childNav7.Value;
                    maxPointsFound = true;
                    break;
                }
            }
        }
        writer5.WriteStringUnchecked(maxPoints);
        output.WriteEndElementUnchecked("b");
        output.WriteStringUnchecked(" puntów możliwych.\n        ");
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // The third row opens its TD without starting content. Each branch of the level test below
        // starts it.
        output.WriteStartElementUnchecked("TR");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("TD");
        rootNav8 = SyncToNavigator(rootNav8, current);
        rootNav8.MoveToRoot();
        parentIter8.Create(rootNav8, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        // Repeats the attribute 26 test from lookup 1 over the same document and path, so it
        // always yields the same value as isInitialTest. The third row's wording therefore always
        // matches the first row's.
        bool isInitialLevel = false;
        while (!isInitialLevel && parentIter8.MoveNext())
        {
            childIter8.Create(parentIter8.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (childIter8.MoveNext())
            {
                childNav8 = SyncToNavigator(childNav8, childIter8.Current);
                if (childNav8.MoveToAttribute(runtime.GetAtomizedName(26), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNav8.Value) == 1d)
                {
                    isInitialLevel = true;
                    break;
                }
            }
        }
        // False writes the final-level sentence and true writes the sentence saying the initial
        // level was set. Both print attribute 75 in bold, then a full stop.
        if (!isInitialLevel)
        {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\nTwój końcowy stpień trudności to ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            XmlQueryOutput writer6 = output;
            rootNav9 = SyncToNavigator(rootNav9, current);
            rootNav9.MoveToRoot();
            parentIter9.Create(rootNav9, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // Holds the value of attribute 75 from the first element that has it. It stays empty
            // when none does, leaving an empty b element.
            string finalLevel = "";
            bool finalLevelFound = false;
            while (!finalLevelFound && parentIter9.MoveNext())
            {
                childIter9.Create(parentIter9.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIter9.MoveNext())
                {
                    childNav9 = SyncToNavigator(childNav9, childIter9.Current);
                    if (childNav9.MoveToAttribute(runtime.GetAtomizedName(75), runtime.GetAtomizedName(1)))
                    {
                        finalLevel = childNav9.Value;
                        finalLevelFound = true;
                        break;
                    }
                }
            }
            writer6.WriteStringUnchecked(finalLevel);
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n               ");
        }
        else
        {
            // Content starts before the sentence text, mirroring the other branch, because the TD
            // was opened without it.
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\nTwój początkowy stopień trudności został ustalony na ");
            output.WriteStartElementUnchecked("b");
            output.StartElementContentUnchecked();
            XmlQueryOutput writer7 = output;
            rootNav10 = SyncToNavigator(rootNav10, current);
            rootNav10.MoveToRoot();
            parentIter10.Create(rootNav10, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string initialLevel = "";
            bool initialLevelFound = false;
            // Same lookup as in the other branch. Only the leading sentence differs.
            while (!initialLevelFound && parentIter10.MoveNext())
            {
                childIter10.Create(parentIter10.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIter10.MoveNext())
                {
                    childNav10 = SyncToNavigator(childNav10, childIter10.Current);
                    if (childNav10.MoveToAttribute(runtime.GetAtomizedName(75), runtime.GetAtomizedName(1)))
                    {
                        initialLevel = childNav10.Value;
                        initialLevelFound = true;
                        break;
                    }
                }
            }
            writer7.WriteStringUnchecked(initialLevel);
            output.WriteEndElementUnchecked("b");
            output.WriteStringUnchecked(".\n               ");
        }
        output.WriteEndElementUnchecked("TD");
        output.WriteEndElementUnchecked("TR");
        // Closes TABLE after the third row with the checked end call that pairs with the checked
        // start.
        output.WriteEndElement();
    }

    /// <summary>
    /// Writes the practical-task result as plain text into whatever element is open on
    /// runtime.Output, and creates no elements of its own. Its lookups go only one level down:
    /// element children of the root node matching name 5, which can only be the document element.
    /// For example, a document whose root element matches name 0 gives empty strings here, even
    /// though bk and bl would find values under it.
    /// </summary>
    private static void bm(XmlQueryRuntime runtime, XPathNavigator current)
    {
        ElementContentIterator childIter1 = default(ElementContentIterator);
        XPathNavigator rootNav1 = null;
        XPathNavigator childNav1 = null;
        ElementContentIterator childIter2 = default(ElementContentIterator);
        XPathNavigator rootNav2 = null;
        XPathNavigator childNav2 = null;
        ElementContentIterator childIter3 = default(ElementContentIterator);
        XPathNavigator rootNav3 = null;
        XPathNavigator childNav3 = null;
        ElementContentIterator childIter4 = default(ElementContentIterator);
        XPathNavigator rootNav4 = null;
        XPathNavigator childNav4 = null;
        ElementContentIterator childIter5 = default(ElementContentIterator);
        XPathNavigator rootNav5 = null;
        XPathNavigator childNav5 = null;
        XmlQueryOutput output = runtime.Output;
        // The checked WriteString calls here, unlike the unchecked ones in bk and bl, let the
        // writer check its own state before accepting text.
        XmlQueryOutput writer = output;
        rootNav1 = SyncToNavigator(rootNav1, current);
        rootNav1.MoveToRoot();
        // Only one iterator per lookup is needed because there is no intermediate name 0 level to
        // walk.
        childIter1.Create(rootNav1, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        string name = "";
        // No found flag is used: with a single loop, break ends the search at the first element
        // that has attribute 62.
        while (childIter1.MoveNext())
        {
            childNav1 = SyncToNavigator(childNav1, childIter1.Current);
            if (childNav1.MoveToAttribute(runtime.GetAtomizedName(62), runtime.GetAtomizedName(1)))
            {
                name = childNav1.Value;
                break;
            }
        }
        // Writes an empty string when the document element lacks attribute 62 or does not match
        // name 5.
        writer.WriteString(name);
        output.WriteString(", Twoj wyniki uzyskany z rozwiązania zadania praktycznego to ");
        XmlQueryOutput writer1 = output;
        rootNav2 = SyncToNavigator(rootNav2, current);
        rootNav2.MoveToRoot();
        childIter2.Create(rootNav2, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        string percent = "";
        // Attribute 63 is copied as text, so the percentage appears exactly as stored before "
        // %.".
        while (childIter2.MoveNext())
        {
            childNav2 = SyncToNavigator(childNav2, childIter2.Current);
            if (childNav2.MoveToAttribute(runtime.GetAtomizedName(63), runtime.GetAtomizedName(1)))
            {
                percent = childNav2.Value;
                break;
            }
        }
        writer1.WriteString(percent);
        output.WriteString(" %.          \n    ");
        XmlQueryOutput writer2 = output;
        rootNav3 = SyncToNavigator(rootNav3, current);
        rootNav3.MoveToRoot();
        childIter3.Create(rootNav3, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        bool isFemale = false;
        // Same numeric test on attribute 64 as in bk and bl. The value must convert to exactly 1,
        // and a non-numeric value gives NaN and fails.
        while (childIter3.MoveNext())
        {
            childNav3 = SyncToNavigator(childNav3, childIter3.Current);
            if (childNav3.MoveToAttribute(runtime.GetAtomizedName(64), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(childNav3.Value) == 1d)
            {
                isFemale = true;
                break;
            }
        }
        // Feminine and masculine forms of the same verb. Only the first has a space before its
        // newline.
        string passedText = isFemale ? "\n      Zaliczyłaś \n    " : "\n      Zaliczyłeś\n    ";
        writer2.WriteString(passedText);
        XmlQueryOutput writer3 = output;
        rootNav4 = SyncToNavigator(rootNav4, current);
        rootNav4.MoveToRoot();
        childIter4.Create(rootNav4, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        // Attribute 65 gives the first count and attribute 66 the second, joined by " na ", as in
        // the points row of bk and bl.
        string passedSets = "";
        while (childIter4.MoveNext())
        {
            childNav4 = SyncToNavigator(childNav4, childIter4.Current);
            if (childNav4.MoveToAttribute(runtime.GetAtomizedName(65), runtime.GetAtomizedName(1)))
            {
                passedSets = childNav4.Value;
                break;
            }
        }
        writer3.WriteString(passedSets);
        output.WriteString(" na ");
        XmlQueryOutput writer4 = output;
        rootNav5 = SyncToNavigator(rootNav5, current);
        rootNav5.MoveToRoot();
        childIter5.Create(rootNav5, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        string totalSets = "";
        while (childIter5.MoveNext())
        {
            childNav5 = SyncToNavigator(childNav5, childIter5.Current);
            if (childNav5.MoveToAttribute(runtime.GetAtomizedName(66), runtime.GetAtomizedName(1)))
            {
                totalSets = childNav5.Value;
                break;
            }
        }
        writer4.WriteString(totalSets);
        // Ends with a newline and two spaces of literal text. Nothing is closed because this
        // method opened no element.
        output.WriteString(" możliwych zestawów ćwiczeń praktycznych.\n  ");
    }
}
