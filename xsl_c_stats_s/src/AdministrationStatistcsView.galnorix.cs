/*
 * Builds nine values for an XSLT transform, each computed at most once per runtime and cached as a
 * navigator over a result tree fragment in its own global slot, numbered 9 to 17. Most methods
 * start at the root of the default data source and scan the top-level elements and their child
 * elements for the first occurrence of a given attribute. They then write text into the fragment
 * based on that value. Four methods build link fragments from a query-string parameter and fixed
 * text passed to ac. The other five emit either a script line that sets a CSS height or width, or
 * a fallback name, depending on which size attributes are present and positive. The methods share
 * no state except the runtime's global slots, so their calling order does not change their
 * results.
 */
#pragma warning disable 1591

using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_stats_s
{
    
    /// <summary>
    /// Returns the fragment cached in slot 9, building it on the first call. An outer fragment is
    /// opened. A nested fragment then collects classid= followed by the first value of the
    /// attribute named by atomized name 6, found on a child element named by atomized name 5 under
    /// a top-level element named by atomized name 0. That nested fragment becomes the parameter for
    /// ac. For example, a first matching value of 42 yields classid=42, and with no match the text
    /// is just classid=.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator class_edit_competences_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        // These navigators and iterators start unset and are only assigned inside the
        // initialization branch; on a cached call none of them is touched.
        System.Xml.XPath.XPathNavigator contextNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence linkParameters = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator documentNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(9))
        {
            // Every StartRtfConstruction and EndRtfConstruction call reassigns output, so it
            // tracks the writer of the fragment currently being built.
            XmlQueryOutput output;
            // Opens the outer fragment that becomes the cached value; it stays open until the
            // final EndRtfConstruction, after ac has run.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // Context node handed to ac: the root of the default data source.
            contextNavigator = SyncToNavigator(contextNavigator, runtime.ExternalContext.DefaultDataSource);
            contextNavigator.MoveToRoot();
            // Opens a nested fragment whose text is used only as the link parameter; it is closed
            // before the outer one, so the two Start/End pairs must stay properly nested.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            // A separate navigator is positioned for the search so that contextNavigator, still
            // needed for ac, is not moved.
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(documentNavigator, rootNavigator);
            documentNavigator.MoveToRoot();
            // Iterates child elements of the root that match atomized name 0, in the namespace
            // given by atomized name 1; every name lookup in this class uses that same namespace
            // index.
            rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string classId = null;
            // The search stops at the first matching attribute in document order, even when its
            // value is empty. The inner break only leaves the child loop, and the null test in
            // this condition then ends the outer loop.
            while (classId == null && rootIterator.MoveNext())
            {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    // A child without the attribute fails this test and the next child is tried;
                    // the navigator is re-synced to each child before the lookup.
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)))
                    {
                        classId = attributeNavigator.Value;
                        break;
                    }
                }
            }
            // When nothing was found the parameter ends right after the equals sign rather than
            // being left out.
            output.WriteStringUnchecked(classId ?? string.Empty);
            // Closing the nested fragment returns its navigator and hands back the outer writer
            // through output. The navigator is wrapped as a one-item sequence, reusing
            // linkParameters if it already holds one.
            linkParameters = XmlQueryNodeSequence.CreateOrReuse(linkParameters, runtime.EndRtfConstruction(out output));
            ac(runtime, contextNavigator, "Plan nauczania", "classeditcompetences", linkParameters);
            // Storing the outer fragment in slot 9 makes later calls skip everything above, so the
            // document is searched only once per runtime.
            runtime.SetGlobalValue(9, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(9);
    }
    
    /// <summary>
    /// Runs the same search and builds the same classid= parameter as
    /// class_edit_competences_admin_link, cached in slot 10; only the text arguments to ac differ.
    /// A change to the search in one method leaves the two links reading different values unless it
    /// is made in both.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator student_edit_class_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        System.Xml.XPath.XPathNavigator contextNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence linkParameters = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator documentNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(10))
        {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            contextNavigator = SyncToNavigator(contextNavigator, runtime.ExternalContext.DefaultDataSource);
            contextNavigator.MoveToRoot();
            // Nested fragment for the parameter; it must be ended before the outer fragment, as in
            // the other link methods.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(documentNavigator, rootNavigator);
            documentNavigator.MoveToRoot();
            rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string classId = null;
            // Only the first matching attribute counts; an empty first value still ends the search
            // and produces classid= with nothing after it.
            while (classId == null && rootIterator.MoveNext())
            {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)))
                    {
                        classId = attributeNavigator.Value;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(classId ?? string.Empty);
            linkParameters = XmlQueryNodeSequence.CreateOrReuse(linkParameters, runtime.EndRtfConstruction(out output));
            // Both string literals go to ac unchanged; the second is what tells this link apart
            // from the class competences link.
            ac(runtime, contextNavigator, "Klasa ucznia", "classeditstudent", linkParameters);
            // Slot 10 is distinct from every other slot used here, so the cached link cannot be
            // overwritten by the other methods.
            runtime.SetGlobalValue(10, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(10);
    }
    
    /// <summary>
    /// Builds a studentid= link cached in slot 11. It searches child elements named by atomized
    /// name 7 instead of 5, but still reads the attribute named by atomized name 6, so a first
    /// match of 15 gives studentid=15.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator student_edit_competences_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        System.Xml.XPath.XPathNavigator contextNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence linkParameters = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator documentNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(11))
        {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            contextNavigator = SyncToNavigator(contextNavigator, runtime.ExternalContext.DefaultDataSource);
            contextNavigator.MoveToRoot();
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            // The parameter prefix differs from the class links; the value appended below comes
            // from a different element.
            output.WriteStringUnchecked("studentid=");
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(documentNavigator, rootNavigator);
            documentNavigator.MoveToRoot();
            rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string studentId = null;
            while (studentId == null && rootIterator.MoveNext())
            {
                // Only this element name differs from the class link search; the attribute name
                // and namespace indexes are the same.
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(7), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)))
                    {
                        studentId = attributeNavigator.Value;
                        break;
                    }
                }
            }
            output.WriteStringUnchecked(studentId ?? string.Empty);
            linkParameters = XmlQueryNodeSequence.CreateOrReuse(linkParameters, runtime.EndRtfConstruction(out output));
            // The first text argument is shared with class_edit_competences_admin_link; the
            // parameter and the second literal are what distinguish the two links.
            ac(runtime, contextNavigator, "Plan nauczania", "studenteditcompetences", linkParameters);
            // Cached in slot 11, so studentId is read only on the first call.
            runtime.SetGlobalValue(11, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(11);
    }
    
    /// <summary>
    /// Builds the add-student link, cached in slot 12, with the fixed parameter studentid=0 instead
    /// of a value read from the document. Only one fragment is opened, because the parameter is an
    /// atomic string rather than a built fragment.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator student_add_admin_link(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        // Declared at method scope here, but like the other methods it is only assigned by the
        // Start/End calls inside the initialization branch.
        XmlQueryOutput output;
        System.Xml.XPath.XPathNavigator contextNavigator = default(System.Xml.XPath.XPathNavigator);
        // An item sequence rather than a node sequence, because the parameter is a string value
        // and not a fragment.
        System.Xml.Xsl.Runtime.XmlQueryItemSequence linkParameters = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(12))
        {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            contextNavigator = SyncToNavigator(contextNavigator, runtime.ExternalContext.DefaultDataSource);
            contextNavigator.MoveToRoot();
            // Converts the literal into an atomic item and wraps it as a one-item sequence,
            // reusing linkParameters if it already exists.
            linkParameters = XmlQueryItemSequence.CreateOrReuse(linkParameters, XmlILStorageConverter.StringToAtomicValue("studentid=0", 0, runtime));
            ac(runtime, contextNavigator, "Dodaj ucznia", "studentedit", linkParameters);
            // Whatever is written into the fragment while ac runs is what gets cached in slot 12.
            runtime.SetGlobalValue(12, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(12);
    }
    
    /// <summary>
    /// Builds, once per runtime in slot 13, a fragment that holds a script line setting the height
    /// of elements with class N610_fhw. The height is the first value of the attribute named by
    /// atomized name 9 on child elements named by atomized name 8. The fragment stays empty when
    /// that value is absent or empty, or when no such attribute converts to a number above zero.
    /// With a single attribute of 240, the line reads $(".N610_fhw").css("height", 240);
    /// </summary>
    private static System.Xml.XPath.XPathNavigator bh(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator documentNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(13))
        {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(documentNavigator, rootNavigator);
            documentNavigator.MoveToRoot();
            rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // First pass: the first attribute found is the value that will be written out.
            string height = null;
            while (height == null && rootIterator.MoveNext())
            {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1)))
                    {
                        height = attributeNavigator.Value;
                        break;
                    }
                }
            }
            // An absent or empty value skips the second pass and the script, leaving an empty
            // fragment.
            if (!string.IsNullOrEmpty(height))
            {
                bool positive = false;
                // Re-creating the root iterator restarts the scan from the first top-level
                // element.
                rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!positive && rootIterator.MoveNext())
                {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext())
                    {
                        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(attributeNavigator.Value) > 0d)
                        {
                            positive = true;
                            break;
                        }
                    }
                }
                // The inner break only leaves the child loop; the !positive condition on the outer
                // loop ends the scan.
                if (positive)
                {
                    // The value is written unquoted as the second css argument, surrounded by
                    // newlines and indentation, so a value of 240 appears in the script as a bare
                    // number.
                    output.WriteStringUnchecked("\n      $(\".N610_fhw\").css(\"height\", ");
                    output.WriteStringUnchecked(height);
                    output.WriteStringUnchecked(");\n    ");
                }
            }
            // The fragment is cached in slot 13 even when it is empty, so an empty result is not
            // recomputed either.
            runtime.SetGlobalValue(13, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(13);
    }
    
    /// <summary>
    /// Mirrors bh for width. It reads the attribute named by atomized name 10, writes a css width
    /// call and caches the fragment in slot 14. Because calculate_width falls back to this same
    /// attribute, a non-empty value here also keeps calculate_width from writing its fallback name.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator bw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator documentNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(14))
        {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(documentNavigator, rootNavigator);
            documentNavigator.MoveToRoot();
            rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // First value found is the one written; later matching attributes only matter to the
            // positivity scan below.
            string width = null;
            while (width == null && rootIterator.MoveNext())
            {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)))
                    {
                        width = attributeNavigator.Value;
                        break;
                    }
                }
            }
            // Absent or empty width leaves the fragment empty.
            if (!string.IsNullOrEmpty(width))
            {
                bool positive = false;
                // Second scan from the first top-level element, looking for any attribute of this
                // name whose numeric value is above zero.
                rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (!positive && rootIterator.MoveNext())
                {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext())
                    {
                        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                        // NaN from non-numeric text and zero both fail this test, so values such
                        // as auto or 0 produce no script.
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(attributeNavigator.Value) > 0d)
                        {
                            positive = true;
                            break;
                        }
                    }
                }
                if (positive)
                {
                    // Same output shape as bh with width in place of height; for a value of 600 it
                    // writes $(".N610_fhw").css("width", 600); on its own indented line.
                    output.WriteStringUnchecked("\n      $(\".N610_fhw\").css(\"width\", ");
                    output.WriteStringUnchecked(width);
                    output.WriteStringUnchecked(");\n    ");
                }
            }
            // Cached in slot 14.
            runtime.SetGlobalValue(14, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(14);
    }
    
    /// <summary>
    /// Writes the name N610_calculate_width into the fragment in slot 15 only when three attributes
    /// on child elements named by atomized name 8 are all absent or empty. They are checked in
    /// order: atomized names 11, 12, then 10. The first non-empty one stops the chain and leaves
    /// the fragment empty. Each later lookup is a fresh search from the top-level elements.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator calculate_width(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator documentNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(15))
        {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(documentNavigator, rootNavigator);
            documentNavigator.MoveToRoot();
            rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string widthValue = null;
            // As in the other searches, an empty first match still ends the loop, and the
            // IsNullOrEmpty check below then treats it as missing.
            while (widthValue == null && rootIterator.MoveNext())
            {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)))
                    {
                        widthValue = attributeNavigator.Value;
                        break;
                    }
                }
            }
            // Only a missing or empty first attribute leads on to the second lookup.
            if (string.IsNullOrEmpty(widthValue))
            {
                // Restarts the root iterator for the second attribute, named by atomized name 12.
                rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string alternativeWidth = null;
                while (alternativeWidth == null && rootIterator.MoveNext())
                {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext())
                    {
                        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(12), runtime.GetAtomizedName(1)))
                        {
                            alternativeWidth = attributeNavigator.Value;
                            break;
                        }
                    }
                }
                // Second fallback level; reached only when the first two attributes were both
                // missing or empty.
                if (string.IsNullOrEmpty(alternativeWidth))
                {
                    // The third lookup uses atomized name 10, the same attribute bw writes as a
                    // CSS width.
                    rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    string frameWidth = null;
                    while (frameWidth == null && rootIterator.MoveNext())
                    {
                        childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                        while (childIterator.MoveNext())
                        {
                            attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1)))
                            {
                                frameWidth = attributeNavigator.Value;
                                break;
                            }
                        }
                    }
                    // Only when all three attributes are missing or empty is anything written; for
                    // example, a document that sets only the attribute named by atomized name 12
                    // leaves this fragment empty.
                    if (string.IsNullOrEmpty(frameWidth))
                    {
                        // Plain text with no surrounding whitespace, so the fragment's string
                        // value is exactly this name.
                        output.WriteStringUnchecked("N610_calculate_width");
                    }
                }
            }
            // Cached in slot 15, whether the fragment holds the name or nothing.
            runtime.SetGlobalValue(15, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(15);
    }
    
    /// <summary>
    /// Writes N610_calculate_height into the fragment in slot 16 only when the attributes named by
    /// atomized names 13 and then 9 are both missing or empty on child elements named by atomized
    /// name 8. Atomized name 9 is the attribute bh writes as a CSS height.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator calculate_height(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator documentNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(16))
        {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(documentNavigator, rootNavigator);
            documentNavigator.MoveToRoot();
            rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // First lookup; an empty value found here still ends the scan.
            string heightValue = null;
            while (heightValue == null && rootIterator.MoveNext())
            {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(13), runtime.GetAtomizedName(1)))
                    {
                        heightValue = attributeNavigator.Value;
                        break;
                    }
                }
            }
            // The fallback lookup runs only when the first attribute gave nothing usable.
            if (string.IsNullOrEmpty(heightValue))
            {
                // Fresh scan from the first top-level element for the attribute named by atomized
                // name 9.
                rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                string frameHeight = null;
                while (frameHeight == null && rootIterator.MoveNext())
                {
                    childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                    while (childIterator.MoveNext())
                    {
                        attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                        if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(9), runtime.GetAtomizedName(1)))
                        {
                            frameHeight = attributeNavigator.Value;
                            break;
                        }
                    }
                }
                // With both attributes missing or empty the fallback name is written; otherwise
                // the fragment stays empty.
                if (string.IsNullOrEmpty(frameHeight))
                {
                    output.WriteStringUnchecked("N610_calculate_height");
                }
            }
            // Cached in slot 16.
            runtime.SetGlobalValue(16, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(16);
    }
    
    /// <summary>
    /// Writes N610_calculate_width into the fragment in slot 17 when the attribute named by
    /// atomized name 14 on child elements named by atomized name 8 is missing or empty. There is no
    /// further fallback, unlike calculate_width.
    /// </summary>
    private static System.Xml.XPath.XPathNavigator calculate_width_area(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
    {
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator childIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator documentNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator rootNavigator = default(System.Xml.XPath.XPathNavigator);
        System.Xml.XPath.XPathNavigator attributeNavigator = default(System.Xml.XPath.XPathNavigator);
        
        // [Initialization code]
        if (!runtime.IsGlobalComputed(17))
        {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Utils.xsl", out output);
            rootNavigator = SyncToNavigator(rootNavigator, runtime.ExternalContext.DefaultDataSource);
            rootNavigator.MoveToRoot();
            documentNavigator = SyncToNavigator(documentNavigator, rootNavigator);
            documentNavigator.MoveToRoot();
            rootIterator.Create(documentNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // Only the first matching attribute is read; an empty one counts as missing.
            string areaWidth = null;
            while (areaWidth == null && rootIterator.MoveNext())
            {
                childIterator.Create(rootIterator.Current, runtime.GetAtomizedName(8), runtime.GetAtomizedName(1));
                while (childIterator.MoveNext())
                {
                    attributeNavigator = SyncToNavigator(attributeNavigator, childIterator.Current);
                    if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(14), runtime.GetAtomizedName(1)))
                    {
                        areaWidth = attributeNavigator.Value;
                        break;
                    }
                }
            }
            // Any non-empty value, numeric or not, suppresses the name.
            if (string.IsNullOrEmpty(areaWidth))
            {
                output.WriteStringUnchecked("N610_calculate_width");
            }
            // Cached in slot 17.
            runtime.SetGlobalValue(17, (object)runtime.EndRtfConstruction(out output));
        }
        // [Return value]
        return (XPathNavigator)runtime.GetGlobalValue(17);
    }
}
#pragma warning restore 1591
