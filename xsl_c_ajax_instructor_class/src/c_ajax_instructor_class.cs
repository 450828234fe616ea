using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Resources;
using System.Security;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class c_ajax_instructor_class {
    private static Type[] ebTypes;
    
    private static XPathNavigator SyncToNavigator(XPathNavigator navigator, XPathNavigator target) {
        if (((navigator != null) 
                    && navigator.MoveTo(target))) {
            return navigator;
        }
        return target.Clone();
    }
    
    private static void Execute(XmlQueryRuntime runtime) {
        // Root
        {
            Root(runtime);
        }
    }
    
    private static void Root(XmlQueryRuntime runtime) {
        // Root
        {
            XmlQueryOutput output = runtime.Output;
            output.WriteStartRoot();
            ApplyRootTemplates(runtime, runtime.ExternalContext.DefaultDataSource);
            output.WriteEndRoot();
        }
    }
    
    private static void ComponentTemplate(XmlQueryRuntime runtime, XPathNavigator context) {
        // Template
        {
            XmlQueryOutput output = runtime.Output;
            output.WriteStartElementLocalName("ComponentXML");
            // Error message
            string error = "";
            {
                ElementContentIterator errorDocuments = default(ElementContentIterator);
                XPathNavigator errorRoot = default(XPathNavigator);
                errorRoot = SyncToNavigator(errorRoot, context);
                errorRoot.MoveToRoot();
                errorDocuments.Create(errorRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                bool errorFound = false;
                XPathNavigator errorAttribute = default(XPathNavigator);
                while (!errorFound && errorDocuments.MoveNext()) {
                    ElementContentIterator errorElements = default(ElementContentIterator);
                    errorElements.Create(errorDocuments.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                    while (errorElements.MoveNext()) {
                        errorAttribute = SyncToNavigator(errorAttribute, errorElements.Current);
                        if (errorAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))) {
                            error = errorAttribute.Value;
                            errorFound = true;
                            break;
                        }
                    }
                }
            }
            if (error.Length > 0) {
                output.StartElementContentUnchecked();
                // Element
                {
                    output.WriteStartElementUnchecked("error");
                    output.StartElementContentUnchecked();
                    // Element
                    {
                        output.WriteStartElementUnchecked("div");
                        // Attribute
                        {
                            output.WriteStartAttributeUnchecked("class");
                            output.WriteStringUnchecked("error");
                            output.WriteEndAttributeUnchecked();
                        }
                        output.StartElementContentUnchecked();
                        string message = "";
                        ElementContentIterator messageDocuments = default(ElementContentIterator);
                        XPathNavigator messageRoot = default(XPathNavigator);
                        messageRoot = SyncToNavigator(messageRoot, context);
                        messageRoot.MoveToRoot();
                        messageDocuments.Create(messageRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        bool messageFound = false;
                        XPathNavigator messageAttribute = default(XPathNavigator);
                        while (!messageFound && messageDocuments.MoveNext()) {
                            ElementContentIterator messageElements = default(ElementContentIterator);
                            messageElements.Create(messageDocuments.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                            while (messageElements.MoveNext()) {
                                messageAttribute = SyncToNavigator(messageAttribute, messageElements.Current);
                                if (messageAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))) {
                                    message = messageAttribute.Value;
                                    messageFound = true;
                                    break;
                                }
                            }
                        }
                        // WriteString
                        {
                            output.WriteStringUnchecked(message);
                        }
                        output.WriteEndElementUnchecked("div");
                    }
                    output.WriteEndElementUnchecked("error");
                }
            }
            else {
                output.WriteStartElementLocalName("content");
                // getClassList
                {
                    ElementContentIterator listDocuments = default(ElementContentIterator);
                    XPathNavigator listRoot = default(XPathNavigator);
                    listRoot = SyncToNavigator(listRoot, context);
                    listRoot.MoveToRoot();
                    listDocuments.Create(listRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isClassList = false;
                    while (!isClassList && listDocuments.MoveNext()) {
                        ElementContentIterator listActions = default(ElementContentIterator);
                        listActions.Create(listDocuments.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                        while (listActions.MoveNext()) {
                            if (string.Equals(listActions.Current.Value, "getClassList")) {
                                isClassList = true;
                                break;
                            }
                        }
                    }
                    if (isClassList) {
                        XmlQueryItemSequence listTitle = default(XmlQueryItemSequence);
                        listTitle = XmlQueryItemSequence.CreateOrReuse(listTitle, ((XPathItem)(XmlILStorageConverter.StringToAtomicValue("Lista klas", 0, runtime))));
                        SetTitle(runtime, listTitle);
                        ClassListTemplate(runtime, context);
                    }
                }
                // getClassAddPanel
                {
                    ElementContentIterator addDocuments = default(ElementContentIterator);
                    XPathNavigator addRoot = default(XPathNavigator);
                    addRoot = SyncToNavigator(addRoot, context);
                    addRoot.MoveToRoot();
                    addDocuments.Create(addRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isAddPanel = false;
                    while (!isAddPanel && addDocuments.MoveNext()) {
                        ElementContentIterator addActions = default(ElementContentIterator);
                        addActions.Create(addDocuments.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                        while (addActions.MoveNext()) {
                            if (string.Equals(addActions.Current.Value, "getClassAddPanel")) {
                                isAddPanel = true;
                                break;
                            }
                        }
                    }
                    if (isAddPanel) {
                        XmlQueryItemSequence addTitle = default(XmlQueryItemSequence);
                        addTitle = XmlQueryItemSequence.CreateOrReuse(addTitle, ((XPathItem)(XmlILStorageConverter.StringToAtomicValue("Nowa klasa", 0, runtime))));
                        SetTitle(runtime, addTitle);
                        ClassAddPanelTemplate(runtime, context);
                    }
                }
                // getClassEditPanelA
                {
                    ElementContentIterator editADocuments = default(ElementContentIterator);
                    XPathNavigator editARoot = default(XPathNavigator);
                    editARoot = SyncToNavigator(editARoot, context);
                    editARoot.MoveToRoot();
                    editADocuments.Create(editARoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isEditPanelA = false;
                    while (!isEditPanelA && editADocuments.MoveNext()) {
                        ElementContentIterator editAActions = default(ElementContentIterator);
                        editAActions.Create(editADocuments.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                        while (editAActions.MoveNext()) {
                            if (string.Equals(editAActions.Current.Value, "getClassEditPanelA")) {
                                isEditPanelA = true;
                                break;
                            }
                        }
                    }
                    if (isEditPanelA) {
                        XmlQueryItemSequence dataTitle = default(XmlQueryItemSequence);
                        dataTitle = XmlQueryItemSequence.CreateOrReuse(dataTitle, ((XPathItem)(XmlILStorageConverter.StringToAtomicValue("Edycja danych klasy", 0, runtime))));
                        SetTitle(runtime, dataTitle);
                        ClassDataEditTemplate(runtime, context);
                        XmlQueryItemSequence gradesTitle = default(XmlQueryItemSequence);
                        gradesTitle = XmlQueryItemSequence.CreateOrReuse(gradesTitle, ((XPathItem)(XmlILStorageConverter.StringToAtomicValue("Edycja ocen", 0, runtime))));
                        SetTitle(runtime, gradesTitle);
                        GradesEditTemplate(runtime, context);
                    }
                }
                // getClassEditPanelB
                {
                    ElementContentIterator editBDocuments = default(ElementContentIterator);
                    XPathNavigator editBRoot = default(XPathNavigator);
                    editBRoot = SyncToNavigator(editBRoot, context);
                    editBRoot.MoveToRoot();
                    editBDocuments.Create(editBRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isEditPanelB = false;
                    while (!isEditPanelB && editBDocuments.MoveNext()) {
                        ElementContentIterator editBActions = default(ElementContentIterator);
                        editBActions.Create(editBDocuments.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                        while (editBActions.MoveNext()) {
                            if (string.Equals(editBActions.Current.Value, "getClassEditPanelB")) {
                                isEditPanelB = true;
                                break;
                            }
                        }
                    }
                    if (isEditPanelB) {
                        XmlQueryItemSequence dataTitle = default(XmlQueryItemSequence);
                        dataTitle = XmlQueryItemSequence.CreateOrReuse(dataTitle, ((XPathItem)(XmlILStorageConverter.StringToAtomicValue("Edycja danych klasy", 0, runtime))));
                        SetTitle(runtime, dataTitle);
                        ClassDataEditTemplate(runtime, context);
                        XmlQueryItemSequence planTitle = default(XmlQueryItemSequence);
                        planTitle = XmlQueryItemSequence.CreateOrReuse(planTitle, ((XPathItem)(XmlILStorageConverter.StringToAtomicValue("Edycja planu nauczania", 0, runtime))));
                        SetTitle(runtime, planTitle);
                        TeachingPlanEditTemplate(runtime, context);
                    }
                }
                // getClassRemovePanel
                {
                    ElementContentIterator removePanelDocuments = default(ElementContentIterator);
                    XPathNavigator removePanelRoot = default(XPathNavigator);
                    removePanelRoot = SyncToNavigator(removePanelRoot, context);
                    removePanelRoot.MoveToRoot();
                    removePanelDocuments.Create(removePanelRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isRemovePanel = false;
                    while (!isRemovePanel && removePanelDocuments.MoveNext()) {
                        ElementContentIterator removePanelActions = default(ElementContentIterator);
                        removePanelActions.Create(removePanelDocuments.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                        while (removePanelActions.MoveNext()) {
                            if (string.Equals(removePanelActions.Current.Value, "getClassRemovePanel")) {
                                isRemovePanel = true;
                                break;
                            }
                        }
                    }
                    if (isRemovePanel) {
                        ClassRemovePanelTemplate(runtime, context);
                    }
                }
                // getClassRemove
                {
                    ElementContentIterator removeDocuments = default(ElementContentIterator);
                    XPathNavigator removeRoot = default(XPathNavigator);
                    removeRoot = SyncToNavigator(removeRoot, context);
                    removeRoot.MoveToRoot();
                    removeDocuments.Create(removeRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isRemove = false;
                    while (!isRemove && removeDocuments.MoveNext()) {
                        ElementContentIterator removeActions = default(ElementContentIterator);
                        removeActions.Create(removeDocuments.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                        while (removeActions.MoveNext()) {
                            if (string.Equals(removeActions.Current.Value, "getClassRemove")) {
                                isRemove = true;
                                break;
                            }
                        }
                    }
                    if (isRemove) {
                        ClassRemoveTemplate(runtime, context);
                    }
                }
                // getClassStatsPanel
                {
                    ElementContentIterator statsDocuments = default(ElementContentIterator);
                    XPathNavigator statsRoot = default(XPathNavigator);
                    statsRoot = SyncToNavigator(statsRoot, context);
                    statsRoot.MoveToRoot();
                    statsDocuments.Create(statsRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isStatsPanel = false;
                    while (!isStatsPanel && statsDocuments.MoveNext()) {
                        ElementContentIterator statsActions = default(ElementContentIterator);
                        statsActions.Create(statsDocuments.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                        while (statsActions.MoveNext()) {
                            if (string.Equals(statsActions.Current.Value, "getClassStatsPanel")) {
                                isStatsPanel = true;
                                break;
                            }
                        }
                    }
                    if (isStatsPanel) {
                        XmlQueryNodeSequence statsTitle = default(XmlQueryNodeSequence);
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/W" +
                                "ebPageComponents/c_ajax_instructor_class.xsl", out output);
                        output.WriteStringUnchecked("Statystyka klasy ");
                        string statsClassName = "";
                        ElementContentIterator statsClassDocuments = default(ElementContentIterator);
                        XPathNavigator statsClassRoot = default(XPathNavigator);
                        statsClassRoot = SyncToNavigator(statsClassRoot, context);
                        statsClassRoot.MoveToRoot();
                        statsClassDocuments.Create(statsClassRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        bool statsClassFound = false;
                        XPathNavigator statsClassAttribute = default(XPathNavigator);
                        while (!statsClassFound && statsClassDocuments.MoveNext()) {
                            ElementContentIterator statsClassElements = default(ElementContentIterator);
                            statsClassElements.Create(statsClassDocuments.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                            while (statsClassElements.MoveNext()) {
                                statsClassAttribute = SyncToNavigator(statsClassAttribute, statsClassElements.Current);
                                if (statsClassAttribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                                    statsClassName = statsClassAttribute.Value;
                                    statsClassFound = true;
                                    break;
                                }
                            }
                        }
                        // WriteString
                        {
                            output.WriteStringUnchecked(statsClassName);
                        }
                        statsTitle = XmlQueryNodeSequence.CreateOrReuse(statsTitle, runtime.EndRtfConstruction(out output));
                        SetTitle(runtime, statsTitle);
                        ClassStatsTemplate(runtime, context);
                    }
                }
                // getClassResultPanel
                {
                    ElementContentIterator resultDocuments = default(ElementContentIterator);
                    XPathNavigator resultRoot = default(XPathNavigator);
                    resultRoot = SyncToNavigator(resultRoot, context);
                    resultRoot.MoveToRoot();
                    resultDocuments.Create(resultRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    bool isResultPanel = false;
                    while (!isResultPanel && resultDocuments.MoveNext()) {
                        ElementContentIterator resultActions = default(ElementContentIterator);
                        resultActions.Create(resultDocuments.Current, runtime.GetAtomizedName(4), runtime.GetAtomizedName(1));
                        while (resultActions.MoveNext()) {
                            if (string.Equals(resultActions.Current.Value, "getClassResultPanel")) {
                                isResultPanel = true;
                                break;
                            }
                        }
                    }
                    if (isResultPanel) {
                        XmlQueryNodeSequence resultTitle = default(XmlQueryNodeSequence);
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/v2.0.0.0/PL/WebApplication/ResorcesProjects/bratalin/W" +
                                "ebPageComponents/c_ajax_instructor_class.xsl", out output);
                        output.WriteStringUnchecked("Zestawienie wyników dla klasy ");
                        string resultClassName = "";
                        ElementContentIterator resultClassDocuments = default(ElementContentIterator);
                        XPathNavigator resultClassRoot = default(XPathNavigator);
                        resultClassRoot = SyncToNavigator(resultClassRoot, context);
                        resultClassRoot.MoveToRoot();
                        resultClassDocuments.Create(resultClassRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                        bool resultClassFound = false;
                        XPathNavigator resultClassAttribute = default(XPathNavigator);
                        while (!resultClassFound && resultClassDocuments.MoveNext()) {
                            ElementContentIterator resultClassElements = default(ElementContentIterator);
                            resultClassElements.Create(resultClassDocuments.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                            while (resultClassElements.MoveNext()) {
                                resultClassAttribute = SyncToNavigator(resultClassAttribute, resultClassElements.Current);
                                if (resultClassAttribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                                    resultClassName = resultClassAttribute.Value;
                                    resultClassFound = true;
                                    break;
                                }
                            }
                        }
                        // WriteString
                        {
                            output.WriteStringUnchecked(resultClassName);
                        }
                        resultTitle = XmlQueryNodeSequence.CreateOrReuse(resultTitle, runtime.EndRtfConstruction(out output));
                        SetTitle(runtime, resultTitle);
                        ClassResultTemplate(runtime, context);
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElement();
        }
    }
}
