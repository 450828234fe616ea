using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class c_stats_i {
    private static Type[] ebTypes;

    private static XPathNavigator SyncToNavigator(XPathNavigator navigator, XPathNavigator other_navigator) {
        if (navigator != null && navigator.MoveTo(other_navigator)) {
            return navigator;
        }
        else {
            return other_navigator.Clone();
        }
    }
    
    private static void Execute(XmlQueryRuntime runtime) {
        Root(runtime);
    }
    
    private static void Root(XmlQueryRuntime runtime) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartRoot();
        WriteComponentXml(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }

    private static string FirstChildValue(XmlQueryRuntime runtime, XPathNavigator node, int nameIndex) {
        ElementContentIterator rootIterator = default(ElementContentIterator);
        ElementContentIterator sectionIterator = default(ElementContentIterator);
        ElementContentIterator valueIterator = default(ElementContentIterator);
        XPathNavigator root = node.Clone();
        root.MoveToRoot();
        rootIterator.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
            while (sectionIterator.MoveNext()) {
                valueIterator.Create(sectionIterator.Current, runtime.GetAtomizedName(nameIndex), runtime.GetAtomizedName(1));
                if (valueIterator.MoveNext()) {
                    return valueIterator.Current.Value;
                }
            }
        }
        return "";
    }

    private static IEnumerable<string> AttributeValues(XmlQueryRuntime runtime, XPathNavigator node, int attributeIndex) {
        ElementContentIterator rootIterator = default(ElementContentIterator);
        ElementContentIterator sectionIterator = default(ElementContentIterator);
        XPathNavigator attribute = null;
        XPathNavigator root = node.Clone();
        root.MoveToRoot();
        rootIterator.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext()) {
            sectionIterator.Create(rootIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
            while (sectionIterator.MoveNext()) {
                attribute = SyncToNavigator(attribute, sectionIterator.Current);
                if (attribute.MoveToAttribute(runtime.GetAtomizedName(attributeIndex), runtime.GetAtomizedName(1))) {
                    yield return attribute.Value;
                }
            }
        }
    }

    private static string FirstAttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int attributeIndex) {
        foreach (string value in AttributeValues(runtime, node, attributeIndex)) {
            return value;
        }
        return "";
    }

    private static bool HasAttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int attributeIndex, string expected) {
        foreach (string value in AttributeValues(runtime, node, attributeIndex)) {
            if (String.Equals(value, expected)) {
                return true;
            }
        }
        return false;
    }

    private static bool HasNumericAttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int attributeIndex, double expected) {
        foreach (string value in AttributeValues(runtime, node, attributeIndex)) {
            if (XsltConvert.ToDouble(value) == expected) {
                return true;
            }
        }
        return false;
    }
    
    private static void WriteComponentXml(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("ComponentXML");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ScriptTopList");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ScriptTop");
        output.WriteStartAttributeUnchecked("src");
        string result1 = FirstChildValue(runtime, node, 16);
        output.WriteStringUnchecked(result1);
        string result2 = FirstChildValue(runtime, node, 17);
        output.WriteStringUnchecked(result2);
        output.WriteStringUnchecked("js/");
        string result3 = FirstChildValue(runtime, node, 18);
        output.WriteStringUnchecked(result3);
        output.WriteStringUnchecked("bratalin.js");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("ScriptTop");
        output.WriteEndElementUnchecked("ScriptTopList");
        output.WriteStartElementUnchecked("StylesheetList");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("Stylesheet");
        output.WriteStartAttributeUnchecked("href");
        string result4 = FirstChildValue(runtime, node, 16);
        output.WriteStringUnchecked(result4);
        string result5 = FirstChildValue(runtime, node, 17);
        output.WriteStringUnchecked(result5);
        output.WriteStringUnchecked("css/");
        string result6 = FirstChildValue(runtime, node, 18);
        output.WriteStringUnchecked(result6);
        output.WriteStringUnchecked("N610.css");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("Stylesheet");
        output.WriteEndElementUnchecked("StylesheetList");
        WriteExtraHeaders(runtime, node);
        output.WriteStartElementUnchecked("HTMLInline");
        output.WriteStartAttributeUnchecked("name");
        string result7 = FirstChildValue(runtime, node, 19);
        output.WriteStringUnchecked(result7);
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("hidden");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("editmode");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("editmode");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteStartElementUnchecked("input");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("hidden");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("area");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("area");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        string result8 = FirstAttributeValue(runtime, node, 4);
        output.WriteStringUnchecked(result8);
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        XmlQueryRuntime runtime1 = runtime;
        XPathNavigator node1 = node;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_stats_i.xsl", out output);
        bool isPanel = true;
        if (!HasNumericAttributeValue(runtime, node, 3, 1d)) {
            WriteNotSelectedPanel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "NotLoaded") || HasAttributeValue(runtime, node, 4, "None")) {
            // The component writes the Instructor for an instructor only: a student (the learning page
            // holds both statistics) gets no class chooser, nor the panel with the teacher's picture.
            isPanel = RootChildren(runtime, node, 86).Count > 0;
            WriteEmptyPanel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorClassListPanel")) {
            WriteClassListPanel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorClassCompetencePanel")) {
            WriteClassCompetencePanel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorClassCompetencePartPanel")) {
            WriteClassCompetencePartPanel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorStudentListPanel")) {
            WriteStudentListPanel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorStudentCompetencePanel")) {
            WriteStudentCompetencePanel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorStudentCompetencePartPanel")) {
            WriteStudentCompetencePartPanel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorRanking1Panel")) {
            WriteRanking1Panel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorRanking2Panel")) {
            WriteRanking2Panel(runtime, node);
        }
        else if (HasAttributeValue(runtime, node, 4, "InstructorRanking3Panel")) {
            WriteRanking3Panel(runtime, node);
        }
        output.WriteStartComment();
        output.WriteEndComment();
        XPathNavigator content = runtime.EndRtfConstruction(out output);
        if (isPanel) {
            WritePanelCell(runtime1, node1, content, 1, 1);
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("table");
        output.WriteEndElementUnchecked("HTMLInline");
        output.WriteEndElement();
    }
}
