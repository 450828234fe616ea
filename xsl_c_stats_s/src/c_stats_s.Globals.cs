#pragma warning disable 1591

using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;


public static partial class c_stats_s {
    
    // Create a SequenceConstructor per global variable.
    private static XPathNavigator columnWidth(XmlQueryRuntime runtime) {
        // Computes the width once per runtime and caches it in global slot 1, so later calls
        // return the same fragment. Each global needs its own slot, because sharing one would
        // return another variable's value. The result is "120" only when some element passes the
        // numeric test below and some element carries one of the listed panel names; otherwise it
        // is "0".
        if (!runtime.IsGlobalComputed(1)) {
            // Order only changes how soon the search stops, since any one match gives the same
            // width.
            string[] panels = {
                "InstructorClassListPanel",
                "InstructorClassCompetencePanel",
                "InstructorClassCompetencePartPanel",
                "InstructorStudentListPanel",
                "InstructorStudentCompetencePanel",
                "InstructorStudentCompetencePartPanel",
                "NotLoaded",
                "None",
                "StudentCompetencePanel",
                "StudentCompetencePartPanel"
            };
            ElementContentIterator schoolIter = new ElementContentIterator();
            ElementContentIterator classIter = new ElementContentIterator();
            XPathNavigator root = null, attribute = null;
            string width = "0";
            // The search starts at the document root of the default input, not at any current
            // node.
            root = SyncToNavigator(root, runtime.ExternalContext.DefaultDataSource);
            root.MoveToRoot();
            bool classFound = false;
            schoolIter.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (!classFound && schoolIter.MoveNext()) {
                classIter.Create(schoolIter.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                while (!classFound && classIter.MoveNext()) {
                    attribute = SyncToNavigator(attribute, classIter.Current);
                    // The value is compared as an XPath number, so "1" and "1.0" both match.
                    // Non-numeric text becomes NaN and never matches, and a missing attribute
                    // short-circuits to false.
                    classFound = attribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(attribute.Value) == 1d;
                }
            }
            if (classFound) {
                // Each panel name restarts a full scan of the document, so the worst case is ten
                // scans. The panel match may come from a different element than the one that
                // passed the numeric test.
                bool panelFound = false;
                for (int i = 0; i < panels.Length && !panelFound; i++) {
                    schoolIter.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                    while (!panelFound && schoolIter.MoveNext()) {
                        classIter.Create(schoolIter.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                        while (!panelFound && classIter.MoveNext()) {
                            attribute = SyncToNavigator(attribute, classIter.Current);
                            panelFound = attribute.MoveToAttribute(runtime.GetAtomizedName(4), runtime.GetAtomizedName(1)) && string.Equals(attribute.Value, panels[i]);
                        }
                    }
                }
                if (panelFound) {
                    width = "120";
                }
            }
            // The width is stored as a text-only fragment, so callers get a navigator and not a
            // string.
            runtime.SetGlobalValue(1, (object)runtime.TextRtfConstruction(width, "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
        }
        return (XPathNavigator)runtime.GetGlobalValue(1);
    }
    
    private static XPathNavigator plec_list(XmlQueryRuntime runtime) {
        // This is a fixed two-entry list with ID 0 and ID 1, cached in slot 2. It reads no input,
        // so the fragment is the same for every document.
        if (!runtime.IsGlobalComputed(2)) {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStartElementLocalName("plec");
            output.WriteStartAttributeUnchecked("ID");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("Name");
            output.WriteStringUnchecked("Mężczyzna");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
            output.WriteStartElementLocalName("plec");
            output.WriteStartAttributeUnchecked("ID");
            output.WriteStringUnchecked("1");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("Name");
            output.WriteStringUnchecked("Kobieta");
            output.WriteEndAttributeUnchecked();
            output.WriteEndElement();
            runtime.SetGlobalValue(2, (object)runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(2);
    }

    private static XPathNavigator main_admin_link(XmlQueryRuntime runtime) {
        XmlQueryOutput output;
        XPathNavigator root = null;
        XmlQueryItemSequence resultSeq0 = null;
        // Slots 3 to 6 each build one link through admin_link_template and cache it. They differ
        // only in label, target and parameter sequence.
        if (!runtime.IsGlobalComputed(3)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            root = SyncToNavigator(root, runtime.ExternalContext.DefaultDataSource);
            root.MoveToRoot();
            // An empty string is passed as the parameter, so this link carries no query argument.
            resultSeq0 = XmlQueryItemSequence.CreateOrReuse(resultSeq0, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            admin_link_template(runtime, root, "Administracja", "none", resultSeq0);
            runtime.SetGlobalValue(3, (object)runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(3);
    }
    
    private static XPathNavigator student_list_admin_link(XmlQueryRuntime runtime) {
        XmlQueryOutput output;
        XPathNavigator root = null;
        XmlQueryItemSequence resultSeq0 = null;
        if (!runtime.IsGlobalComputed(4)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            root = SyncToNavigator(root, runtime.ExternalContext.DefaultDataSource);
            root.MoveToRoot();
            resultSeq0 = XmlQueryItemSequence.CreateOrReuse(resultSeq0, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            admin_link_template(runtime, root, "Lista uczniów", "studentlist", resultSeq0);
            runtime.SetGlobalValue(4, (object)runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(4);
    }
    
    private static XPathNavigator class_list_admin_link(XmlQueryRuntime runtime) {
        XmlQueryOutput output;
        XPathNavigator root = null;
        XmlQueryItemSequence resultSeq0 = null;
        if (!runtime.IsGlobalComputed(5)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            root = SyncToNavigator(root, runtime.ExternalContext.DefaultDataSource);
            root.MoveToRoot();
            resultSeq0 = XmlQueryItemSequence.CreateOrReuse(resultSeq0, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            admin_link_template(runtime, root, "Lista klas", "classlist", resultSeq0);
            runtime.SetGlobalValue(5, (object)runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(5);
    }
    
    private static XPathNavigator class_add_admin_link(XmlQueryRuntime runtime) {
        XmlQueryOutput output;
        XPathNavigator root = null;
        XmlQueryItemSequence resultSeq0 = null;
        if (!runtime.IsGlobalComputed(6)) {
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            root = SyncToNavigator(root, runtime.ExternalContext.DefaultDataSource);
            root.MoveToRoot();
            // A new class is requested with classid=0.
            resultSeq0 = XmlQueryItemSequence.CreateOrReuse(resultSeq0, XmlILStorageConverter.StringToAtomicValue("classid=0", 0, runtime));
            admin_link_template(runtime, root, "Dodaj klasę", "classedit", resultSeq0);
            runtime.SetGlobalValue(6, (object)runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(6);
    }
    
    private static XPathNavigator class_edit_note_admin_link(XmlQueryRuntime runtime) {
        XPathNavigator root = null;
        XmlQueryNodeSequence resultSeq0 = null;
        ElementContentIterator outerIter = new ElementContentIterator();
        XPathNavigator dataRoot = null, dataRootCopy = null;
        ElementContentIterator innerIter = new ElementContentIterator();
        XPathNavigator attribute = null;
        // Construction is nested here. The outer fragment receives the link, and the inner one
        // started below builds the "classid=<value>" parameter. The inner one must end first,
        // because ending it restores output to the outer writer that admin_link_template writes
        // into.
        if (!runtime.IsGlobalComputed(7)) {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            root = SyncToNavigator(root, runtime.ExternalContext.DefaultDataSource);
            root.MoveToRoot();
            XmlQueryNodeSequence seq0 = resultSeq0;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            XmlQueryOutput paramOutput = output;
            dataRoot = SyncToNavigator(dataRoot, runtime.ExternalContext.DefaultDataSource);
            dataRoot.MoveToRoot();
            dataRootCopy = SyncToNavigator(dataRootCopy, dataRoot);
            dataRootCopy.MoveToRoot();
            outerIter.Create(dataRootCopy, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // This stays empty when no element carries the id attribute, which gives a bare
            // "classid=".
            string classId = "";
            bool found = false;
            // Only the first match in document order is used; the loops stop there and later
            // elements are ignored.
            while (!found && outerIter.MoveNext()) {
                innerIter.Create(outerIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && innerIter.MoveNext()) {
                    attribute = SyncToNavigator(attribute, innerIter.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                        classId = attribute.Value;
                        found = true;
                    }
                }
            }
            paramOutput.WriteStringUnchecked(classId);
            resultSeq0 = XmlQueryNodeSequence.CreateOrReuse(seq0, runtime.EndRtfConstruction(out output));
            admin_link_template(runtime, root, "Edycja oceny", "classeditnote", resultSeq0);
            runtime.SetGlobalValue(7, (object)runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(7);
    }
    
    private static XPathNavigator class_edit_student_admin_link(XmlQueryRuntime runtime) {
        XPathNavigator root = null;
        XmlQueryNodeSequence resultSeq0 = null;
        ElementContentIterator outerIter = new ElementContentIterator();
        XPathNavigator dataRoot = null, dataRootCopy = null;
        ElementContentIterator innerIter = new ElementContentIterator();
        XPathNavigator attribute = null;
        // This uses the same nesting as the note link: the parameter fragment is closed before the
        // link is written into the outer fragment, and slot 8 caches the result.
        if (!runtime.IsGlobalComputed(8)) {
            XmlQueryOutput output;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            root = SyncToNavigator(root, runtime.ExternalContext.DefaultDataSource);
            root.MoveToRoot();
            XmlQueryNodeSequence seq1 = resultSeq0;
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            XmlQueryOutput paramOutput = output;
            dataRoot = SyncToNavigator(dataRoot, runtime.ExternalContext.DefaultDataSource);
            dataRoot.MoveToRoot();
            dataRootCopy = SyncToNavigator(dataRootCopy, dataRoot);
            dataRootCopy.MoveToRoot();
            outerIter.Create(dataRootCopy, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string classId = "";
            bool found = false;
            while (!found && outerIter.MoveNext()) {
                innerIter.Create(outerIter.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
                while (!found && innerIter.MoveNext()) {
                    attribute = SyncToNavigator(attribute, innerIter.Current);
                    if (attribute.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1))) {
                        classId = attribute.Value;
                        found = true;
                    }
                }
            }
            paramOutput.WriteStringUnchecked(classId);
            resultSeq0 = XmlQueryNodeSequence.CreateOrReuse(seq1, runtime.EndRtfConstruction(out output));
            admin_link_template(runtime, root, "Uczniowie w klasie", "classeditstudent", resultSeq0);
            runtime.SetGlobalValue(8, (object)runtime.EndRtfConstruction(out output));
        }
        return (XPathNavigator)runtime.GetGlobalValue(8);
    }
}
