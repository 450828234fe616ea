using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Data.SqlTypes;
using System.CodeDom.Compiler;

[GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class c_userdetails {
    static Type[] ebTypes;
    
    static XPathNavigator SyncToNavigator(XPathNavigator navigatorThis, XPathNavigator navigatorArg) {
        if (((navigatorThis != null) 
                    && navigatorThis.MoveTo(navigatorArg))) {
            return navigatorThis;
        }
        return navigatorArg.Clone();
    }
    
    static void Execute(XmlQueryRuntime runtime) {
        Root(runtime);
    }
    
    static void Root(XmlQueryRuntime runtime) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartRoot();
        ApplyTemplates(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }
    
    static string GetChildElementValue(XmlQueryRuntime runtime, XPathNavigator node, int elementName, int valueName) {
        ElementContentIterator iterRoot = default(ElementContentIterator);
        ElementContentIterator iterElement = default(ElementContentIterator);
        ElementContentIterator iterValue = default(ElementContentIterator);
        XPathNavigator root = null;
        root = SyncToNavigator(root, node);
        root.MoveToRoot();
        iterRoot.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iterRoot.MoveNext()) {
            iterElement.Create(iterRoot.Current, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
            while (iterElement.MoveNext()) {
                iterValue.Create(iterElement.Current, runtime.GetAtomizedName(valueName), runtime.GetAtomizedName(1));
                if (iterValue.MoveNext()) {
                    return iterValue.Current.Value;
                }
            }
        }
        return "";
    }
    
    static string GetChildAttributeValue(XmlQueryRuntime runtime, XPathNavigator node, int elementName, int attributeName) {
        ElementContentIterator iterRoot = default(ElementContentIterator);
        ElementContentIterator iterElement = default(ElementContentIterator);
        XPathNavigator root = null;
        XPathNavigator element = null;
        root = SyncToNavigator(root, node);
        root.MoveToRoot();
        iterRoot.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iterRoot.MoveNext()) {
            iterElement.Create(iterRoot.Current, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
            while (iterElement.MoveNext()) {
                element = SyncToNavigator(element, iterElement.Current);
                if (element.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(1))) {
                    return element.Value;
                }
            }
        }
        return "";
    }
    
    static bool HasFlagSet(XmlQueryRuntime runtime, XPathNavigator node, int elementName, int flagName) {
        ElementContentIterator iterRoot = default(ElementContentIterator);
        ElementContentIterator iterElement = default(ElementContentIterator);
        XPathNavigator root = null;
        XPathNavigator element = null;
        root = SyncToNavigator(root, node);
        root.MoveToRoot();
        iterRoot.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iterRoot.MoveNext()) {
            iterElement.Create(iterRoot.Current, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
            while (iterElement.MoveNext()) {
                element = SyncToNavigator(element, iterElement.Current);
                if (element.MoveToAttribute(runtime.GetAtomizedName(flagName), runtime.GetAtomizedName(1))
                            && XsltConvert.ToDouble(element.Value) == 1d) {
                    return true;
                }
            }
        }
        return false;
    }
    
    static void ForEachChildElement(XmlQueryRuntime runtime, XPathNavigator node, int elementName, Action<XPathNavigator> template) {
        ElementContentIterator iterRoot = default(ElementContentIterator);
        ElementContentIterator iterElement = default(ElementContentIterator);
        XPathNavigator root = null;
        root = SyncToNavigator(root, node);
        root.MoveToRoot();
        iterRoot.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (iterRoot.MoveNext()) {
            iterElement.Create(iterRoot.Current, runtime.GetAtomizedName(elementName), runtime.GetAtomizedName(1));
            while (iterElement.MoveNext()) {
                template(iterElement.Current);
            }
        }
    }
    
    static void b(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("ComponentXML");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ScriptTopList");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ScriptTop");
        output.WriteStartAttributeUnchecked("src");
        output.WriteStringUnchecked(GetChildElementValue(runtime, node, 13, 14));
        output.WriteStringUnchecked(GetChildElementValue(runtime, node, 13, 15));
        output.WriteStringUnchecked("js/");
        output.WriteStringUnchecked(GetChildElementValue(runtime, node, 13, 16));
        output.WriteStringUnchecked("bratalin.js");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("ScriptTop");
        output.WriteEndElementUnchecked("ScriptTopList");
        output.WriteStartElementUnchecked("StylesheetList");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("Stylesheet");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked(GetChildElementValue(runtime, node, 13, 14));
        output.WriteStringUnchecked(GetChildElementValue(runtime, node, 13, 15));
        output.WriteStringUnchecked("css/");
        output.WriteStringUnchecked(GetChildElementValue(runtime, node, 13, 16));
        output.WriteStringUnchecked("N610.css");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("Stylesheet");
        output.WriteEndElementUnchecked("StylesheetList");
        output.WriteStartElementUnchecked("ScriptInlineBottom");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n        jQuery(document).ready(function () {\n          initMenu(0);\n        });\n        function _saveInstructor(id) {\n            $(\"#instructorid\").val(id);\n            $(\"#editmode\").val(1);\n            document.forms[0].submit();\n            return false;\n        }\n        function _saveStudent(id) {\n            $(\"#studentid\").val(id);\n            $(\"#editmode\").val(1);\n            document.forms[0].submit();\n            return false;\n        }\n        function _goto(url) {\n            document.location=url;\n        }\n      ");
        output.WriteEndElementUnchecked("ScriptInlineBottom");
        output.WriteStartElementUnchecked("HTMLInline");
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked(GetChildElementValue(runtime, node, 13, 17));
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("width");
        output.WriteStringUnchecked("100%");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        if (!HasFlagSet(runtime, node, 13, 18)) {
            RenderNotLoggedIn(runtime, node);
        }
        else if (HasFlagSet(runtime, node, 19, 20)) {
            RenderInstructorForm(runtime, node);
        }
        else if (HasFlagSet(runtime, node, 19, 21)) {
            RenderStudentForm(runtime, node);
        }
        else if (HasFlagSet(runtime, node, 19, 22)) {
            RenderDefaultView(runtime, node);
        }
        else {
            RenderDefaultView(runtime, node);
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("table");
        output.WriteEndElementUnchecked("HTMLInline");
        output.WriteEndElement();
    }
    
    static void RenderStudentForm(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtimeLoc = runtime;
        XPathNavigator nodeLoc = node;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_userdetails.xsl", out output);
        ForEachChildElement(runtime, node, 4, item => RenderStudentDetails(runtime, item, 1d, 0d, 1d));
        ForEachChildElement(runtime, node, 2, item => ApplyDetailTemplates(runtime, item, 1d));
        ForEachChildElement(runtime, node, 23, item => ApplyDetailTemplates(runtime, item, 1d));
        ForEachChildElement(runtime, node, 24, item => ApplyDetailTemplates(runtime, item, 1d));
        ForEachChildElement(runtime, node, 25, item => ApplyTemplates(runtime, item));
        output.WriteStartElementLocalName("div");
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
        output.WriteStringUnchecked("studentid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("studentid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked(GetChildAttributeValue(runtime, node, 4, 3));
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteStartElementUnchecked("ul");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admactionmenu");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("li");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("button");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("_saveStudent(");
        output.WriteStringUnchecked(GetChildAttributeValue(runtime, node, 4, 3));
        output.WriteStringUnchecked(");return false;");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Zapisz");
        output.WriteEndElementUnchecked("button");
        output.WriteEndElementUnchecked("li");
        output.WriteEndElementUnchecked("ul");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElement();
        RenderPanel(runtimeLoc, nodeLoc, runtime.EndRtfConstruction(out output), 1d, 1d);
    }
    
    static void RenderInstructorForm(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtimeLoc = runtime;
        XPathNavigator nodeLoc = node;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_userdetails.xsl", out output);
        ForEachChildElement(runtime, node, 23, item => RenderInstructorDetails(runtime, item, 0d, 1d));
        ForEachChildElement(runtime, node, 24, item => ApplyTemplates(runtime, item));
        ForEachChildElement(runtime, node, 25, item => ApplyTemplates(runtime, item));
        output.WriteStartElementLocalName("div");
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
        output.WriteStringUnchecked("instructorid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked("instructorid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked(GetChildAttributeValue(runtime, node, 23, 3));
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("input");
        output.WriteStartElementUnchecked("ul");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admactionmenu");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("li");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("button");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("_saveInstructor(");
        output.WriteStringUnchecked(GetChildAttributeValue(runtime, node, 23, 3));
        output.WriteStringUnchecked(");return false;");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Zapisz");
        output.WriteEndElementUnchecked("button");
        output.WriteEndElementUnchecked("li");
        output.WriteEndElementUnchecked("ul");
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        output.WriteEndElement();
        RenderPanel(runtimeLoc, nodeLoc, runtime.EndRtfConstruction(out output), 1d, 1d);
    }
    
    static void RenderNotLoggedIn(XmlQueryRuntime runtime, XPathNavigator node) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime runtimeLoc = runtime;
        XPathNavigator nodeLoc = node;
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        ApplyTextTemplates(runtime, runtime.TextRtfConstruction("Nie jesteś zalogowany.", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl"));
        RenderPanel(runtimeLoc, nodeLoc, runtime.EndRtfConstruction(out output), 1d, 0d);
    }
}
