/*
 * Turns the XML answer of the instructor's student Ajax calls into a ComponentXML element through
 * XmlQueryOutput. Execute runs Root, which brackets the output as a document and passes the
 * default data source to ComponentTemplate. ComponentTemplate writes either the error text or a
 * content element holding the panels chosen by /Data/FunctionName. FunctionIs and RootValue each
 * start again from the document root. l writes an evaluation box whose inner bar takes its width
 * from the percent and its class from the EvaluationSheet items the percent falls in; both
 * attribute values are built in temporary result trees.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// What XslCompiledTransform.Load(Type) reads from c_ajax_instructor_student and the pieces do not
/// hold: the static data, Execute and Root, the root template that answers the Ajax function, and
/// the evaluation bar l. The names are those of the XML the instructor's student Ajax calls answer
/// with: FunctionName, Error@message, Config with the paths, Students/Student, Classes/Class, the
/// expected evaluations, Courses/Course with their results, Competences/Competence and the
/// EvaluationSheet grade bands.
/// </summary>
public static partial class c_ajax_instructor_student {
    /// <summary>
    /// GetAtomizedName reads the numbers passed to it as positions in this array, so entries must
    /// keep their places. Position 1, the empty string, is the namespace of every lookup.
    /// </summary>
    private static readonly string[] names = {
        "Data", "", "FunctionName", "Error", "message",                                 // 0-4
        "Student", "Forename", "Surename", "Class", "Name",                             // 5-9
        "ID", "Config", "Domain", "ProjectPath", "Students",                            // 10-14
        "IndexNr", "Email", "IsCertificate", "ClassID", "HasClasses",                   // 15-19
        "Classes", "Sex", "ExpectedEvaluations", "ExpectedEvaluation", "IsSelected",    // 20-24
        "ClearStats", "Courses", "Course", "IsAdvancedLevelTest", "Title",              // 25-29
        "State", "MaxPoints", "Points", "Grade", "PointsPercent",                       // 30-34
        "IsStarted", "IsStartKnowledgeTest", "IsDone", "IsEndKnowledgeTest", "Competences", // 35-39
        "Competence", "IsCompetenceCourse", "CompetenceID", "ExpectedGrade", "AverageGrade", // 40-44
        "EvaluationSheet", "EvaluationSheetItem", "PercentFrom", "PercentTo",            // 45-48
    };

    private static byte[] staticData = XslStaticData.Create(names, new int[0], new string[0], new string[0]);

    private static Type[] ebTypes;

    private const string StylesheetUri = "file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_ajax_instructor_student.xsl";

    /// <summary>
    /// A navigator to reuse is moved onto the target and returned. Otherwise, or when the move
    /// fails, a clone of the target is returned, so passing null always yields a clone that callers
    /// can move without moving the navigator they passed in.
    /// </summary>
    private static XPathNavigator SyncToNavigator(XPathNavigator navigatorThis, XPathNavigator navigatorThat) {
        if (navigatorThis != null && navigatorThis.MoveTo(navigatorThat)) {
            return navigatorThis;
        }
        return navigatorThat.Clone();
    }

    private static void Execute(XmlQueryRuntime runtime) {
        Root(runtime);
    }

    private static void Root(XmlQueryRuntime runtime) {
        XmlQueryOutput output = runtime.Output;
        // WriteStartRoot and WriteEndRoot bracket the whole result, and ComponentTemplate writes
        // between them.
        output.WriteStartRoot();
        // The default data source is the input document given to the transform, so context here is
        // its root node.
        ComponentTemplate(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }

    /// <summary>
    /// The answer: the error message when there is one, otherwise the panel of the called
    /// function under its title.
    /// </summary>
    private static void ComponentTemplate(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("ComponentXML");
        // Only a non-empty message counts. A missing Error, or an Error whose message is empty,
        // falls through to the content branch.
        string error = RootValue(runtime, context, 3, 4);
        if (error.Length > 0) {
            output.WriteStartElementLocalName("error");
            output.WriteStartElementLocalName("div");
            output.WriteStartAttribute("", "class", "");
            output.WriteString("error");
            output.WriteEndAttribute();
            output.WriteString(error);
            output.WriteEndElement();
            output.WriteEndElement();
        }
        else {
            output.WriteStartElementLocalName("content");
            // These are separate ifs, not a chain, and each scans every /Data/FunctionName. An
            // answer naming several functions gets each matching panel in the order written here;
            // one naming none gets an empty content element.
            if (FunctionIs(runtime, context, "getStudentList")) {
                j(runtime, Title(runtime, "Lista pracowników"));
                c(runtime, context);
            }
            if (FunctionIs(runtime, context, "getStudentAddPanel")) {
                j(runtime, Title(runtime, "Nowy pracownik"));
                d(runtime, context);
            }
            if (FunctionIs(runtime, context, "getStudentEditPanel")) {
                j(runtime, Title(runtime, "Edycja danych pracownika"));
                e(runtime, context);
            }
            // The remove and password panels are written without a title.
            if (FunctionIs(runtime, context, "getStudentRemovePanel")) {
                f(runtime, context);
            }
            if (FunctionIs(runtime, context, "getStudentChangePasswordPanel")) {
                g(runtime, context);
            }
            if (FunctionIs(runtime, context, "getStudentStatsPanel")) {
                // Forename and Surename each come from the first /Data/Student carrying that
                // attribute. A missing one leaves an empty piece: Forename "A" with no Surename
                // gives "Statystyka pracownika A " with a trailing space.
                j(runtime, Title(runtime, "Statystyka pracownika " + RootValue(runtime, context, 5, 6) + " " + RootValue(runtime, context, 5, 7)));
                h(runtime, context);
            }
            if (FunctionIs(runtime, context, "getStudentCertificate")) {
                // The certificate call gets only the runtime, not the context.
                i(runtime);
            }
            output.WriteEndElement();
        }
        output.WriteEndElement();
    }

    /// <summary>
    /// Compares the whole string value of each /Data/FunctionName ordinally, so case and spacing
    /// must match exactly. The first match returns true; a document without a Data root element
    /// returns false.
    /// </summary>
    private static bool FunctionIs(XmlQueryRuntime runtime, XPathNavigator context, string name) {
        XPathNavigator root = SyncToNavigator(null, context);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator functions = default(ElementContentIterator);
            for (functions.Create(documents.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1)); functions.MoveNext(); ) {
                if (string.Equals(functions.Current.Value, name)) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>The attribute of the first /Data/{element} that has it, "" when none has.</summary>
    private static string RootValue(XmlQueryRuntime runtime, XPathNavigator context, int element, int attribute) {
        // Elements that lack the attribute are skipped, so the first element that has it wins even
        // when an earlier one of the same name exists.
        XPathNavigator root = SyncToNavigator(null, context);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        for (documents.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1)); documents.MoveNext(); ) {
            ElementContentIterator elements = default(ElementContentIterator);
            for (elements.Create(documents.Current, runtime.GetAtomizedName(element), runtime.GetAtomizedName(1)); elements.MoveNext(); ) {
                XPathNavigator navigator = SyncToNavigator(null, elements.Current);
                if (navigator.MoveToAttribute(runtime.GetAtomizedName(attribute), runtime.GetAtomizedName(1))) {
                    return navigator.Value;
                }
            }
        }
        return "";
    }

    /// <summary>
    /// The string becomes one atomic value wrapped in a new one-item sequence.
    /// </summary>
    private static XmlQueryItemSequence Title(XmlQueryRuntime runtime, string title) {
        return XmlQueryItemSequence.CreateOrReuse(null, (XPathItem)XmlILStorageConverter.StringToAtomicValue(title, 0, runtime));
    }

    /// <summary>
    /// The evaluation bar (CommonTemplates.xsl): a box of the given size with the percent text and
    /// a bar whose class names the grade band of the percent.
    /// </summary>
    private static void l(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathItem> maxPoints, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> points, global::System.Collections.Generic.IList<global::System.Xml.XPath.XPathNavigator> percentPoints, double width, double height, double constWidth, double showText)
    {
        // These navigators are passed back into SyncToNavigator on each iteration, so once created
        // they are moved rather than cloned again.
        System.Xml.Xsl.Runtime.ElementContentIterator rootChildren = default;
        System.Xml.XPath.XPathNavigator root = default;
        System.Xml.Xsl.Runtime.ElementContentIterator groups = default, units = default;
        System.Xml.XPath.XPathNavigator fromAttribute = default, toAttribute = default;
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The outer box size comes straight from width and height: 200 and 20 give
        // "width:200px;height:20px;".
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(width));
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("EvaluationBox EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        int index;
        global::System.Xml.XPath.XPathNavigator percent;
        int first;
        // Only showText equal to 1 writes a percent text. With one percent node, a value of at
        // most 30 puts the text here, before the bar (20 writes "20%"), and a value above 30 puts
        // it inside the bar further on.
        if (showText == 1d)
        {
            bool lowPercent = false;
            for (index = 0; index < percentPoints.Count; index++)
            {
                percent = percentPoints[index];
                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(percent.Value) <= 30d)
                {
                    lowPercent = true;
                    break;
                }
            }
            if (lowPercent)
            {
                // Ends the attribute list of the outer div so that the text which follows becomes
                // its content.
                output.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput textOutput = output;
                // first ends at 0, so the text is the first percent node's value, or "" when the
                // list is empty.
                first = -1;
                first += 1;
                textOutput.WriteStringUnchecked(first >= percentPoints.Count ? "" : percentPoints[first].Value);
                output.WriteStringUnchecked("%\n        ");
            }
        }
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:");
        // styleOutput keeps the real writer while StartRtfConstruction redirects output to a
        // temporary tree. EndRtfConstruction then hands back that tree and restores output, and
        // the tree's string value is appended to the style attribute. The swap must end before
        // "px;height:" is written, or that text would land in the temporary tree.
        System.Xml.Xsl.Runtime.XmlQueryOutput styleOutput = output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        int widthIndex;
        // With constWidth 0 the bar width is the percent scaled to the box and rounded: 45 percent
        // of a 200 box gives round(45*200/100) = 90. With constWidth 1 it is the full width, and
        // any other value leaves the width text empty.
        if (constWidth == 0d)
        {
            System.Xml.Xsl.Runtime.XmlQueryOutput widthOutput = output;
            widthIndex = -1;
            widthIndex += 1;
            // With no percent node the value read is "", which converts to NaN, so the width text
            // becomes NaN.
            widthOutput.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltFunctions.Round(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(widthIndex >= percentPoints.Count ? "" : percentPoints[widthIndex].Value) * width / 100d)));
        }
        if (constWidth == 1d)
        {
            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(width));
        }
        styleOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked("px;height:");
        output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(height));
        output.WriteStringUnchecked("px;float:left;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        // The class value is built the same way in a temporary tree: the text UnitSquer followed
        // by the number of every matching grade band.
        System.Xml.Xsl.Runtime.XmlQueryOutput classOutput = output;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/CommonTemplates.xsl", out output);
        output.WriteStringUnchecked("\n      UnitSquer");
        // unitNumber counts every EvaluationSheetItem in document order across all sheets,
        // starting from 1. It is raised before the band is tested, so each band keeps its position
        // even when earlier bands do not match.
        int unitNumber = 0;
        // The bands come from /Data/EvaluationSheet/EvaluationSheetItem of the document holding
        // context, not from under context itself.
        root = SyncToNavigator(root, context);
        root.MoveToRoot();
        rootChildren.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootChildren.MoveNext())
        {
            groups.Create(rootChildren.Current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(1));
            while (groups.MoveNext())
            {
                units.Create(groups.Current, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
                while (units.MoveNext())
                {
                    unitNumber += 1;
                    bool aboveFrom = false;
                    // A band matches when some percent is at least its PercentFrom and its
                    // PercentTo is at least some percent; a band lacking either attribute never
                    // matches. With bands 0-30, 31-60 and 61-100 and a percent of 45, only the
                    // second passes both tests, giving UnitSquer2.
                    for (int fromIndex = 0; fromIndex < percentPoints.Count; fromIndex++)
                    {
                        System.Xml.XPath.XPathNavigator fromPercent = percentPoints[fromIndex];
                        fromAttribute = SyncToNavigator(fromAttribute, units.Current);
                        if (fromAttribute.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) && System.Xml.Xsl.Runtime.XsltConvert.ToDouble(fromPercent.Value) >= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(fromAttribute.Value))
                        {
                            aboveFrom = true;
                            break;
                        }
                    }
                    if (!aboveFrom)
                        continue;
                    toAttribute = SyncToNavigator(toAttribute, units.Current);
                    if (toAttribute.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)))
                    {
                        bool belowTo = false;
                        for (int toIndex = 0; toIndex < percentPoints.Count; toIndex++)
                        {
                            System.Xml.XPath.XPathNavigator toPercent = percentPoints[toIndex];
                            if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(toAttribute.Value) >= System.Xml.Xsl.Runtime.XsltConvert.ToDouble(toPercent.Value))
                            {
                                belowTo = true;
                                break;
                            }
                        }
                        if (belowTo)
                        {
                            // Numbers are appended with no separator, so a percent of 30 with
                            // bands 0-30 and 30-60 matches both and yields UnitSquer12.
                            output.WriteStringUnchecked(System.Xml.Xsl.Runtime.XsltConvert.ToString(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(unitNumber)));
                        }
                    }
                }
            }
        }
        // Ends the temporary tree and restores output, then appends the tree's text to the class
        // attribute before the fixed EvaluationBoxText class.
        classOutput.WriteStringUnchecked(runtime.EndRtfConstruction(out output).Value);
        output.WriteStringUnchecked(" EvaluationBoxText");
        output.WriteEndAttributeUnchecked();
        // Mirrors the earlier test: any percent above 30 puts the first percent's text inside the
        // bar, after its attributes.
        if (showText == 1d)
        {
            bool highPercent = false;
            for (int highIndex = 0; highIndex < percentPoints.Count; highIndex++)
            {
                global::System.Xml.XPath.XPathNavigator highValue = percentPoints[highIndex];
                if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(highValue.Value) > 30d)
                {
                    highPercent = true;
                    break;
                }
            }
            if (highPercent)
            {
                output.StartElementContentUnchecked();
                System.Xml.Xsl.Runtime.XmlQueryOutput highOutput = output;
                int highFirst = -1;
                highFirst += 1;
                highOutput.WriteStringUnchecked(highFirst >= percentPoints.Count ? "" : percentPoints[highFirst].Value);
                output.WriteStringUnchecked("%\n          ");
            }
        }
        // The empty comment gives the inner div a child node, so it is not an empty element when
        // no text was written.
        output.WriteStartComment();
        output.WriteEndComment();
        // Closes the bar, then the box.
        output.WriteEndElement();
        output.WriteEndElement();
    }
}
