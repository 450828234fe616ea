/*
 * Writes the answer to a student Ajax call as XSLT runtime output. Execute enters Root, which
 * opens the result root and passes the default data source to ComponentTemplate. ComponentTemplate
 * reads the error message and writes either an error div or a content element holding the panels
 * whose names match /Data/FunctionName. The result cells k and l share the Scored test and
 * ResultBar. AttributeValue, AttributeSequence and FunctionIs look names up by their index in the
 * names table, with index 1 as the namespace.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

/// <summary>
/// What XslCompiledTransform.Load(Type) reads from c_ajax_student_student and the pieces do not
/// hold: the static data, Execute and Root, the root template that answers the Ajax function, and
/// the result cells k and l of the class summary. The names are those of the XML the student's Ajax
/// calls answer with: FunctionName, Error@message, Config with the paths, Student with School,
/// Class and Instructor, the expected grades, Courses/Course with their results, Competences, the
/// EvaluationSheet grade bands, Students and Results/Result.
/// </summary>
public static partial class c_ajax_student_student {
    /// <summary>
    /// Code refers to these names by position, for example 31 State, 32 MaxPoints, 33 Points and 35
    /// PointsPercent, so inserting or removing an entry shifts every later lookup; "Title" (12, 30)
    /// and "Grade" (24, 34) each appear twice.
    /// </summary>
    private static readonly string[] names = {
        "Data", "", "FunctionName", "Error", "message",                                 // 0-4
        "Student", "Forename", "Surename", "Class", "Name",                              // 5-9
        "School", "Instructor", "Title", "Email", "IndexNr",                            // 10-14
        "ExpectedGrade", "Sex", "CertifikatPath", "Config", "Domain",                   // 15-19
        "ProjectPath", "CertifikatName", "ID", "ExpectedEvaluations", "Grade",          // 20-24
        "IsSelected", "ClearStats", "Courses", "Course", "IsAdvancedLevelTest",         // 25-29
        "Title", "State", "MaxPoints", "Points", "Grade",                               // 30-34
        "PointsPercent", "IsStarted", "IsStartKnowledgeTest", "IsDone", "IsEndKnowledgeTest", // 35-39
        "Competences", "Competence", "IsCompetenceCourse", "CompetenceID", "AverageGrade", // 40-44
        "EvaluationSheet", "EvaluationSheetItem", "PercentFrom", "PercentTo", "Description", // 45-49
        "Students", "Results", "Result", "CourseID", "StudentID",                       // 50-54
        "IsSkillTest",                                                                  // 55
    };

    private static byte[] staticData = XslStaticData.Create(names, new int[0], new string[0], new string[0]);

    private static Type[] ebTypes;

    /// <summary>
    /// Reuses navigatorThis when it can move to the node of navigatorThat, otherwise clones
    /// navigatorThat, so moving the result never moves the caller's navigator; every caller here
    /// passes null and so always gets a fresh clone.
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
        // The root must be opened before any element is written and closed after ComponentTemplate
        // returns.
        output.WriteStartRoot();
        ComponentTemplate(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }

    /// <summary>
    /// The answer: the error message when there is one, otherwise the panel of the called
    /// function.
    /// </summary>
    private static void ComponentTemplate(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("ComponentXML");
        // Indexes 3 and 4 are Error and message; an empty string, which is also what a missing
        // message gives, selects the content branch.
        string error = ReadChildAttribute(runtime, context, 3, 4);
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
            // These are independent ifs rather than else-ifs, so if FunctionName matched more than
            // one name, each matching panel would be written in this order.
            if (FunctionIs(runtime, context, "getStudentMainPanel")) {
                g(runtime, Title(runtime, "Moje dane"));
                c(runtime, context);
            }
            if (FunctionIs(runtime, context, "getStudentEditPanel")) {
                g(runtime, Title(runtime, "Edycja danych"));
                d(runtime, context);
            }
            // The password panel is the only one written without a heading.
            if (FunctionIs(runtime, context, "getStudentChangePasswordPanel")) {
                e(runtime, context);
            }
            if (FunctionIs(runtime, context, "getStudentStatsPanel")) {
                g(runtime, Title(runtime, "Statystyka"));
                f(runtime, context);
            }
            if (FunctionIs(runtime, context, "getClassSummaryPanel")) {
                // Indexes 8 and 9 are Class and Name, so the class name is appended to the heading
                // text.
                g(runtime, Title(runtime, "Zestawienie wyników klasy " + ReadChildAttribute(runtime, context, 8, 9)));
                j(runtime, context);
            }
            output.WriteEndElement();
        }
        output.WriteEndElement();
    }

    /// <summary>A knowledge test result: the points out of the maximum and the result bar.</summary>
    private static void k(XmlQueryRuntime runtime, XPathNavigator result) {
        XmlQueryOutput output = runtime.Output;
        // An unscored result writes nothing at all, neither the text nor the bar.
        if (!Scored(runtime, result)) {
            return;
        }
        output.WriteStartElementLocalName("div");
        // Points 7 and MaxPoints 10 give the text "7 na 10"; a missing Points gives " na 10".
        output.WriteString(AttributeValue(runtime, result, 33) + " na " + AttributeValue(runtime, result, 32));
        output.WriteEndElement();
        ResultBar(runtime, result);
    }

    /// <summary>A skill test result: the grade and the result bar.</summary>
    private static void l(XmlQueryRuntime runtime, XPathNavigator result) {
        XmlQueryOutput output = runtime.Output;
        if (!Scored(runtime, result)) {
            return;
        }
        output.WriteStartElementLocalName("b");
        output.WriteString(AttributeValue(runtime, result, 34));
        output.WriteEndElement();
        ResultBar(runtime, result);
    }

    /// <summary>A result counts once it has a maximum and its State is not 4.</summary>
    private static bool Scored(XmlQueryRuntime runtime, XPathNavigator result) {
        // A missing State converts to NaN, and NaN != 4 is true, so only an explicit State of 4 or
        // an empty MaxPoints rejects the result.
        return XsltConvert.ToDouble(AttributeValue(runtime, result, 31)) != 4 && AttributeValue(runtime, result, 32).Length > 0;
    }

    private static void ResultBar(XmlQueryRuntime runtime, XPathNavigator result) {
        // Each sequence holds the attribute node, or is empty when the attribute is missing.
        i(runtime, result, AttributeSequence(runtime, result, 32), AttributeSequence(runtime, result, 33), AttributeSequence(runtime, result, 35), 200, 20, 0, 1);
    }

    private static string AttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XPathNavigator navigator = SyncToNavigator(null, node);
        // A missing attribute and an empty one both give "", so callers cannot tell them apart.
        return navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? navigator.Value : "";
    }

    private static XmlQueryNodeSequence AttributeSequence(XmlQueryRuntime runtime, XPathNavigator node, int name) {
        XmlQueryNodeSequence sequence = XmlQueryNodeSequence.CreateOrReuse(null);
        XPathNavigator navigator = SyncToNavigator(null, node);
        if (navigator.MoveToAttribute(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1))) {
            sequence.AddClone(navigator);
        }
        return sequence;
    }

    private static bool FunctionIs(XmlQueryRuntime runtime, XPathNavigator context, string name) {
        XPathNavigator root = SyncToNavigator(null, context);
        root.MoveToRoot();
        ElementContentIterator documents = default(ElementContentIterator);
        // Scans every Data element under the document root and every FunctionName child of each.
        // The first value that matches name exactly, in ordinal comparison, returns true; a
        // document without Data returns false.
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

    private static XmlQueryItemSequence Title(XmlQueryRuntime runtime, string title) {
        // Wraps the plain title string in a single-item sequence so it can be passed to g.
        return XmlQueryItemSequence.CreateOrReuse(null, (XPathItem)XmlILStorageConverter.StringToAtomicValue(title, 0, runtime));
    }
}
