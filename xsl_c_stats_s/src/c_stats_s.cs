[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class c_stats_s {
    private static void o(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, double isclassview, double isstudentarea) {
        System.Xml.Xsl.Runtime.ElementContentIterator countIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), rowIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator nameNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence exerciseSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator exerciseNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence practiceSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator practiceNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence repeatSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator repeatNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator partIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), headerIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), headerPartIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), bodyIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryItemSequence classPanelSeq = default(System.Xml.Xsl.Runtime.XmlQueryItemSequence);
        System.Xml.XPath.XPathNavigator classIdNav = default(System.Xml.XPath.XPathNavigator), classCompetenceIdNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentPanelSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator studentIdNav = default(System.Xml.XPath.XPathNavigator), studentCompetenceIdNav = default(System.Xml.XPath.XPathNavigator), nameCellNav = default(System.Xml.XPath.XPathNavigator), exerciseCellNav = default(System.Xml.XPath.XPathNavigator), practiceCellNav = default(System.Xml.XPath.XPathNavigator), repeatCellNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator bodyPartIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int count = 0;
        countIterator.Create(current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(1));
        while (true) {
            if ((countIterator.MoveNext() != false)) {
                count = (count + 1);
                if ((count <= 1)) {
                    continue;
                }
            }
            break;
        }
        if ((count == 1)) {
            rowIterator.Create(current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(1));
            while (true) {
                if ((rowIterator.MoveNext() != false)) {
                    output.WriteStartElementLocalName("table");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("simplestatstable");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellspacing");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellpadding");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = runtime;
                    string nameLabel = "Nazwa kompetencji";
                    nameSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameTarget = nameSeq;
                    nameNav = SyncToNavigator(nameNav, rowIterator.Current);
                    if ((nameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) != false)) {
                        nameTarget.AddClone(nameNav);
                        nameTarget = nameSeq;
                    }
                    j(nameRuntime, nameLabel, nameSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime exerciseRuntime = runtime;
                    string exerciseLabel = "Średni wynik z ćwiczeń";
                    exerciseSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(exerciseSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence exerciseTarget = exerciseSeq;
                    exerciseNav = SyncToNavigator(exerciseNav, rowIterator.Current);
                    if ((exerciseNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) != false)) {
                        exerciseTarget.AddClone(exerciseNav);
                        exerciseTarget = exerciseSeq;
                    }
                    k(exerciseRuntime, exerciseLabel, exerciseSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime practiceRuntime = runtime;
                    string practiceLabel = "Średni wynik z praktyki";
                    practiceSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(practiceSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence practiceTarget = practiceSeq;
                    practiceNav = SyncToNavigator(practiceNav, rowIterator.Current);
                    if ((practiceNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) != false)) {
                        practiceTarget.AddClone(practiceNav);
                        practiceTarget = practiceSeq;
                    }
                    k(practiceRuntime, practiceLabel, practiceSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime repeatRuntime = runtime;
                    string repeatLabel = "Średnia ilość powtórzeń";
                    repeatSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(repeatSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence repeatTarget = repeatSeq;
                    repeatNav = SyncToNavigator(repeatNav, rowIterator.Current);
                    if ((repeatNav.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) != false)) {
                        repeatTarget.AddClone(repeatNav);
                        repeatTarget = repeatSeq;
                    }
                    j(repeatRuntime, repeatLabel, repeatSeq);
                    partIterator.Create(rowIterator.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((partIterator.MoveNext() != false)) {
                            bq(runtime, partIterator.Current, 1);
                        }
                        else {
                            break;
                        }
                    }
                    output.WriteEndElement();
                }
                else {
                    break;
                }
            }
        }
        else {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("tableDiv");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("tableDiv");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("FixedTables");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("statstable");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("cellspacing");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("cellpadding");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("thead");
            output.WriteStartElementLocalName("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Nazwa kompetencji");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Średni wynik z ćwiczeń");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Średni wynik z praktyki");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Średnia ilość powtórzeń");
            output.WriteEndElementUnchecked("th");
            int headerCount = 0;
            headerIterator.Create(current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(1));
            while (true) {
                if ((headerIterator.MoveNext() != false)) {
                    headerCount = (headerCount + 1);
                    if ((headerCount <= 1)) {
                        headerPartIterator.Create(headerIterator.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                        while (true) {
                            if ((headerPartIterator.MoveNext() != false)) {
                                bp(runtime, headerPartIterator.Current, 1);
                            }
                            else {
                                break;
                            }
                        }
                        continue;
                    }
                }
                break;
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("thead");
            output.WriteStartElementLocalName("tbody");
            bodyIterator.Create(current, runtime.GetAtomizedName(45), runtime.GetAtomizedName(1));
            while (true) {
                if ((bodyIterator.MoveNext() != false)) {
                    output.WriteStartElementLocalName("tr");
                    output.WriteStartElementLocalName("td");
                    if ((isclassview == 1)) {
                        System.Xml.Xsl.Runtime.XmlQueryRuntime classRuntime = runtime;
                        System.Xml.XPath.XPathNavigator classNode = bodyIterator.Current;
                        classPanelSeq = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(classPanelSeq, ((System.Xml.XPath.XPathItem)(System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("instructorclasscompetencepartpanel", 0, runtime))));
                        System.Xml.Xsl.Runtime.XmlQueryItemSequence classPanel = classPanelSeq;
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output);
                        output.WriteStringUnchecked("classid=");
                        System.Xml.Xsl.Runtime.XmlQueryOutput classIdOutput = output;
                        classIdNav = SyncToNavigator(classIdNav, bodyIterator.Current);
                        classIdOutput.WriteStringUnchecked(((classIdNav.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1)) != false) ? classIdNav.Value : ""));
                        output.WriteStringUnchecked("&competenceid=");
                        System.Xml.Xsl.Runtime.XmlQueryOutput classCompetenceOutput = output;
                        classCompetenceIdNav = SyncToNavigator(classCompetenceIdNav, bodyIterator.Current);
                        classCompetenceOutput.WriteStringUnchecked(((classCompetenceIdNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) != false) ? classCompetenceIdNav.Value : ""));
                        l(classRuntime, classNode, classPanel, runtime.EndRtfConstruction(out output));
                    }
                    if ((isclassview == 0)) {
                        System.Xml.Xsl.Runtime.XmlQueryRuntime studentRuntime = runtime;
                        System.Xml.XPath.XPathNavigator studentNode = bodyIterator.Current;
                        studentPanelSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(studentPanelSeq, runtime.TextRtfConstruction(((isstudentarea != 1) ? "instructorstudentcompetencepartpanel" : "studentcompetencepartpanel"), "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
                        System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentPanel = studentPanelSeq;
                        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output);
                        output.WriteStringUnchecked("studentid=");
                        System.Xml.Xsl.Runtime.XmlQueryOutput studentIdOutput = output;
                        studentIdNav = SyncToNavigator(studentIdNav, bodyIterator.Current);
                        studentIdOutput.WriteStringUnchecked(((studentIdNav.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1)) != false) ? studentIdNav.Value : ""));
                        output.WriteStringUnchecked("&competenceid=");
                        System.Xml.Xsl.Runtime.XmlQueryOutput studentCompetenceOutput = output;
                        studentCompetenceIdNav = SyncToNavigator(studentCompetenceIdNav, bodyIterator.Current);
                        studentCompetenceOutput.WriteStringUnchecked(((studentCompetenceIdNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) != false) ? studentCompetenceIdNav.Value : ""));
                        l(studentRuntime, studentNode, studentPanel, runtime.EndRtfConstruction(out output));
                    }
                    System.Xml.Xsl.Runtime.XmlQueryOutput nameOutput = output;
                    nameCellNav = SyncToNavigator(nameCellNav, bodyIterator.Current);
                    nameOutput.WriteString(((nameCellNav.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) != false) ? nameCellNav.Value : ""));
                    output.WriteEndElement();
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryOutput exerciseOutput = output;
                    exerciseCellNav = SyncToNavigator(exerciseCellNav, bodyIterator.Current);
                    exerciseOutput.WriteStringUnchecked(((exerciseCellNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) != false) ? exerciseCellNav.Value : ""));
                    output.WriteStringUnchecked(" %");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryOutput practiceOutput = output;
                    practiceCellNav = SyncToNavigator(practiceCellNav, bodyIterator.Current);
                    practiceOutput.WriteStringUnchecked(((practiceCellNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) != false) ? practiceCellNav.Value : ""));
                    output.WriteStringUnchecked(" %");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryOutput repeatOutput = output;
                    repeatCellNav = SyncToNavigator(repeatCellNav, bodyIterator.Current);
                    repeatOutput.WriteStringUnchecked(((repeatCellNav.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) != false) ? repeatCellNav.Value : ""));
                    output.WriteEndElementUnchecked("td");
                    bodyPartIterator.Create(bodyIterator.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((bodyPartIterator.MoveNext() != false)) {
                            bn(runtime, bodyPartIterator.Current);
                        }
                        else {
                            break;
                        }
                    }
                    output.WriteEndElement();
                }
                else {
                    break;
                }
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("table");
            output.WriteEndElement();
        }
    }
    private static void p(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current, double isclassview) {
        System.Xml.Xsl.Runtime.ElementContentIterator countIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), rowIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator nameNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence exerciseSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator exerciseNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence practiceSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator practiceNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence knowledgeStartSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator knowledgeStartNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence knowledgeEndSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator knowledgeEndNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence skillStartSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator skillStartNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence skillEndSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator skillEndNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence repeatSeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator repeatNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence salarySeq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator salaryNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator partIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), headerIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), headerPartIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator), bodyIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.XPath.XPathNavigator nameCellNav = default(System.Xml.XPath.XPathNavigator), exerciseCellNav = default(System.Xml.XPath.XPathNavigator), practiceCellNav = default(System.Xml.XPath.XPathNavigator), repeatCellNav = default(System.Xml.XPath.XPathNavigator), salaryCellNav = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator bodyPartIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int count = 0;
        countIterator.Create(current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
        while (true) {
            if ((countIterator.MoveNext() != false)) {
                count = (count + 1);
                if ((count <= 1)) {
                    continue;
                }
            }
            break;
        }
        if ((count == 1)) {
            rowIterator.Create(current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
            while (true) {
                if ((rowIterator.MoveNext() != false)) {
                    output.WriteStartElementLocalName("table");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("simplestatstable");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellspacing");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellpadding");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = runtime;
                    string nameLabel = "Nazwa kompetencji";
                    nameSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(nameSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence nameTarget = nameSeq;
                    nameNav = SyncToNavigator(nameNav, rowIterator.Current);
                    if ((nameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) != false)) {
                        nameTarget.AddClone(nameNav);
                        nameTarget = nameSeq;
                    }
                    j(nameRuntime, nameLabel, nameSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime exerciseRuntime = runtime;
                    string exerciseLabel = "Średni wynik z ćwiczeń";
                    exerciseSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(exerciseSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence exerciseTarget = exerciseSeq;
                    exerciseNav = SyncToNavigator(exerciseNav, rowIterator.Current);
                    if ((exerciseNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) != false)) {
                        exerciseTarget.AddClone(exerciseNav);
                        exerciseTarget = exerciseSeq;
                    }
                    k(exerciseRuntime, exerciseLabel, exerciseSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime practiceRuntime = runtime;
                    string practiceLabel = "Średni wynik z praktyki";
                    practiceSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(practiceSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence practiceTarget = practiceSeq;
                    practiceNav = SyncToNavigator(practiceNav, rowIterator.Current);
                    if ((practiceNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) != false)) {
                        practiceTarget.AddClone(practiceNav);
                        practiceTarget = practiceSeq;
                    }
                    k(practiceRuntime, practiceLabel, practiceSeq);
                    output.WriteEndElement();
                    output.WriteStartElementLocalName("table");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("simplestatstable");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellspacing");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellpadding");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryRuntime knowledgeStartRuntime = runtime;
                    string knowledgeStartLabel = "Test wiedzy początkowy %";
                    knowledgeStartSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(knowledgeStartSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence knowledgeStartTarget = knowledgeStartSeq;
                    knowledgeStartNav = SyncToNavigator(knowledgeStartNav, rowIterator.Current);
                    if ((knowledgeStartNav.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1)) != false)) {
                        knowledgeStartTarget.AddClone(knowledgeStartNav);
                        knowledgeStartTarget = knowledgeStartSeq;
                    }
                    k(knowledgeStartRuntime, knowledgeStartLabel, knowledgeStartSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime knowledgeEndRuntime = runtime;
                    string knowledgeEndLabel = "Test wiedzy końcowy %";
                    knowledgeEndSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(knowledgeEndSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence knowledgeEndTarget = knowledgeEndSeq;
                    knowledgeEndNav = SyncToNavigator(knowledgeEndNav, rowIterator.Current);
                    if ((knowledgeEndNav.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1)) != false)) {
                        knowledgeEndTarget.AddClone(knowledgeEndNav);
                        knowledgeEndTarget = knowledgeEndSeq;
                    }
                    k(knowledgeEndRuntime, knowledgeEndLabel, knowledgeEndSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime skillStartRuntime = runtime;
                    string skillStartLabel = "Test umiejętności początkowy %";
                    skillStartSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(skillStartSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence skillStartTarget = skillStartSeq;
                    skillStartNav = SyncToNavigator(skillStartNav, rowIterator.Current);
                    if ((skillStartNav.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1)) != false)) {
                        skillStartTarget.AddClone(skillStartNav);
                        skillStartTarget = skillStartSeq;
                    }
                    k(skillStartRuntime, skillStartLabel, skillStartSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime skillEndRuntime = runtime;
                    string skillEndLabel = "Test umiejętności końcowy %";
                    skillEndSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(skillEndSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence skillEndTarget = skillEndSeq;
                    skillEndNav = SyncToNavigator(skillEndNav, rowIterator.Current);
                    if ((skillEndNav.MoveToAttribute(runtime.GetAtomizedName(50), runtime.GetAtomizedName(1)) != false)) {
                        skillEndTarget.AddClone(skillEndNav);
                        skillEndTarget = skillEndSeq;
                    }
                    k(skillEndRuntime, skillEndLabel, skillEndSeq);
                    output.WriteEndElement();
                    output.WriteStartElementLocalName("table");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("simplestatstable");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellspacing");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellpadding");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryRuntime repeatRuntime = runtime;
                    string repeatLabel = "Ilość powtórzeń";
                    repeatSeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(repeatSeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence repeatTarget = repeatSeq;
                    repeatNav = SyncToNavigator(repeatNav, rowIterator.Current);
                    if ((repeatNav.MoveToAttribute(runtime.GetAtomizedName(51), runtime.GetAtomizedName(1)) != false)) {
                        repeatTarget.AddClone(repeatNav);
                        repeatTarget = repeatSeq;
                    }
                    j(repeatRuntime, repeatLabel, repeatSeq);
                    System.Xml.Xsl.Runtime.XmlQueryRuntime salaryRuntime = runtime;
                    string salaryLabel = "Pensja";
                    salarySeq = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(salarySeq);
                    System.Xml.Xsl.Runtime.XmlQueryNodeSequence salaryTarget = salarySeq;
                    salaryNav = SyncToNavigator(salaryNav, rowIterator.Current);
                    if ((salaryNav.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1)) != false)) {
                        salaryTarget.AddClone(salaryNav);
                        salaryTarget = salarySeq;
                    }
                    j(salaryRuntime, salaryLabel, salarySeq);
                    output.WriteEndElement();
                    output.WriteStartElementLocalName("table");
                    output.WriteStartAttributeUnchecked("class");
                    output.WriteStringUnchecked("simplestatstable");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellspacing");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    output.WriteStartAttributeUnchecked("cellpadding");
                    output.WriteStringUnchecked("0");
                    output.WriteEndAttributeUnchecked();
                    partIterator.Create(rowIterator.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((partIterator.MoveNext() != false)) {
                            bt(runtime, partIterator.Current, 1, runtime.TextRtfConstruction(((isclassview != 0) ? "0" : "1"), "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
                        }
                        else {
                            break;
                        }
                    }
                    // With no parts the empty comment keeps the table from being written as a
                    // self-closing tag.
                    output.WriteStartComment();
                    output.WriteEndComment();
                    output.WriteEndElement();
                }
                else {
                    break;
                }
            }
        }
        else {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("tableDiv");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("tableDiv");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("FixedTables");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("statstable");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("cellspacing");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("cellpadding");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("thead");
            output.WriteStartElementLocalName("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Nazwa kompetencji");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Wynik z ćwiczeń");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Wynik z praktyki");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Ilość powtórzeń");
            output.WriteEndElementUnchecked("th");
            output.WriteStartElementUnchecked("th");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Pensja");
            output.WriteEndElementUnchecked("th");
            int headerCount = 0;
            headerIterator.Create(current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
            while (true) {
                if ((headerIterator.MoveNext() != false)) {
                    headerCount = (headerCount + 1);
                    if ((headerCount <= 1)) {
                        headerPartIterator.Create(headerIterator.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                        while (true) {
                            if ((headerPartIterator.MoveNext() != false)) {
                                br(runtime, headerPartIterator.Current, 1, runtime.TextRtfConstruction(((isclassview != 0) ? "0" : "1"), "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
                            }
                            else {
                                break;
                            }
                        }
                        continue;
                    }
                }
                break;
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("thead");
            output.WriteStartElementLocalName("tbody");
            bodyIterator.Create(current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
            while (true) {
                if ((bodyIterator.MoveNext() != false)) {
                    output.WriteStartElementLocalName("tr");
                    output.StartElementContentUnchecked();
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryOutput nameOutput = output;
                    nameCellNav = SyncToNavigator(nameCellNav, bodyIterator.Current);
                    nameOutput.WriteStringUnchecked(((nameCellNav.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) != false) ? nameCellNav.Value : ""));
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryOutput exerciseOutput = output;
                    exerciseCellNav = SyncToNavigator(exerciseCellNav, bodyIterator.Current);
                    exerciseOutput.WriteStringUnchecked(((exerciseCellNav.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1)) != false) ? exerciseCellNav.Value : ""));
                    output.WriteStringUnchecked(" %");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryOutput practiceOutput = output;
                    practiceCellNav = SyncToNavigator(practiceCellNav, bodyIterator.Current);
                    practiceOutput.WriteStringUnchecked(((practiceCellNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) != false) ? practiceCellNav.Value : ""));
                    output.WriteStringUnchecked(" %");
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryOutput repeatOutput = output;
                    repeatCellNav = SyncToNavigator(repeatCellNav, bodyIterator.Current);
                    repeatOutput.WriteStringUnchecked(((repeatCellNav.MoveToAttribute(runtime.GetAtomizedName(51), runtime.GetAtomizedName(1)) != false) ? repeatCellNav.Value : ""));
                    output.WriteEndElementUnchecked("td");
                    output.WriteStartElementUnchecked("td");
                    output.StartElementContentUnchecked();
                    System.Xml.Xsl.Runtime.XmlQueryOutput salaryOutput = output;
                    salaryCellNav = SyncToNavigator(salaryCellNav, bodyIterator.Current);
                    salaryOutput.WriteStringUnchecked(((salaryCellNav.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1)) != false) ? salaryCellNav.Value : ""));
                    output.WriteEndElementUnchecked("td");
                    bodyPartIterator.Create(bodyIterator.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((bodyPartIterator.MoveNext() != false)) {
                            bs(runtime, bodyPartIterator.Current, runtime.TextRtfConstruction(((isclassview != 0) ? "0" : "1"), "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
                        }
                        else {
                            break;
                        }
                    }
                    output.WriteEndElement();
                }
                else {
                    break;
                }
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("table");
            output.WriteEndElement();
        }
    }
}
