/*
 * Renders competence statistics from an XML context node as HTML tables, in two variants: t reads
 * the elements at atomized name index 46 and can attach a part-panel link to each row, while u
 * reads those at index 49 and adds test-score, repetition and salary columns. Each method first
 * counts matching child elements, stopping at two. Exactly one element yields stacked compact
 * tables built from labels and attribute sequences, and zero or several yield a single
 * header-and-body table with one row per element. All values come from attributes of the current
 * element, and both methods write through runtime.Output and hand part elements to other members
 * of the class.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.Schema;

public static partial class c_stats_i {
#pragma warning disable 0219
    private static void t(XmlQueryRuntime runtime, XPathNavigator context, double isclassview, double isstudentarea) {
        XmlQueryOutput output = runtime.Output;
        // Only needs to tell "exactly one" apart from "none or several", so the count never goes
        // past 2.
        int competenceCount = 0;
        ElementContentIterator competences;
        ElementContentIterator counter = new ElementContentIterator();
        counter.Create(context, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
        // Walks the children only until a second match appears; with 5 matching children the loop
        // exits at competenceCount 2, and with none it stays 0.
        while (counter.MoveNext()) {
            competenceCount ++;
            if ((competenceCount > 1)) {
                break;
            }
        }
        // The else branch takes both 0 and 2: with no elements it still writes the full header row
        // and an empty tbody.
        if ((competenceCount == 1)) {
            // Declared outside the loop so CreateOrReuse and SyncToNavigator get the previous
            // object back on each pass instead of starting from null.
            XmlQueryNodeSequence nameSeq = null;
            XPathNavigator nameNav = null;
            XmlQueryNodeSequence exerciseSeq = null;
            XPathNavigator exerciseNav = null;
            XmlQueryNodeSequence practiceSeq = null;
            XPathNavigator practiceNav = null;
            XmlQueryNodeSequence repeatSeq = null;
            XPathNavigator repeatNav = null;
            // A fresh iterator is needed because the counting iterator was left part-way through
            // the children.
            competences = new ElementContentIterator();
            competences.Create(context, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
            while (competences.MoveNext()) {
                // The table start and its attributes are written before o and p add its content;
                // the WriteEndElement after the part loop closes it.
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
                // Reset for this element; it receives a clone of the attribute node when the
                // attribute exists and is otherwise passed on empty.
                nameSeq = XmlQueryNodeSequence.CreateOrReuse(nameSeq);
                nameNav = SyncToNavigator(nameNav, competences.Current);
                if (nameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
                    nameSeq.AddClone(nameNav);
                }
                // The label and the attribute sequence go to o; the two score rows below go to p
                // instead.
                o(runtime, "Nazwa kompetencji", nameSeq);
                exerciseSeq = XmlQueryNodeSequence.CreateOrReuse(exerciseSeq);
                exerciseNav = SyncToNavigator(exerciseNav, competences.Current);
                if (exerciseNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
                    exerciseSeq.AddClone(exerciseNav);
                }
                p(runtime, "Średni wynik z ćwiczeń", exerciseSeq);
                practiceSeq = XmlQueryNodeSequence.CreateOrReuse(practiceSeq);
                practiceNav = SyncToNavigator(practiceNav, competences.Current);
                if (practiceNav.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
                    practiceSeq.AddClone(practiceNav);
                }
                p(runtime, "Średni wynik z praktyki", practiceSeq);
                repeatSeq = XmlQueryNodeSequence.CreateOrReuse(repeatSeq);
                repeatNav = SyncToNavigator(repeatNav, competences.Current);
                if (repeatNav.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
                    repeatSeq.AddClone(repeatNav);
                }
                o(runtime, "Średnia ilość powtórzeń", repeatSeq);
                ElementContentIterator parts;
                parts = new ElementContentIterator();
                // Part children use index 43 and are read from the current competence, not from
                // context; each is handed to bu with 1.
                parts.Create(competences.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
                while (parts.MoveNext()) {
                    bu(runtime, parts.Current, 1d);
                }
                output.WriteEndElement();
            }
        }
        else {
            // Zero or several elements: one wrapper div and table whose header is fixed text plus
            // cells contributed per part.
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
            // The header row is opened with the checked call and closed by the WriteEndElement
            // after the part loop, so the part header cells land inside it.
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
            // Only the first element's parts add header cells; the loop breaks on the second
            // element, so later elements never add columns to the header.
            int headerCount = 0;
            ElementContentIterator headerParts;
            ElementContentIterator headerRows = new ElementContentIterator();
            headerRows.Create(context, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
            while (headerRows.MoveNext()) {
                headerCount ++;
                if ((headerCount > 1)) {
                    break;
                }
                // A new iterator per element, positioned under that element rather than under
                // context.
                headerParts = new ElementContentIterator();
                headerParts.Create(headerRows.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
                while (headerParts.MoveNext()) {
                    bt(runtime, headerParts.Current, 1d);
                }
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("thead");
            output.WriteStartElementLocalName("tbody");
            // Declared once for the whole body so each navigator and panel sequence is recycled
            // from row to row.
            XmlQueryItemSequence classPanel = null;
            XmlQueryNodeSequence studentPanel = null;
            XPathNavigator classIdNav = null;
            XPathNavigator classCompetenceIdNav = null;
            XPathNavigator studentIdNav = null;
            XPathNavigator studentCompetenceIdNav = null;
            XPathNavigator nameNav = null;
            XPathNavigator exerciseNav = null;
            XPathNavigator practiceNav = null;
            XPathNavigator repeatNav = null;
            ElementContentIterator rows = new ElementContentIterator();
            rows.Create(context, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
            while (rows.MoveNext()) {
                // The row and first cell are opened with checked calls and no explicit
                // StartElementContent, unlike the later cells, because the panel call and the name
                // text come first.
                output.WriteStartElementLocalName("tr");
                output.WriteStartElementLocalName("td");
                if (isclassview == 1d) {
                    // The class panel name is a fixed string wrapped as a single atomic item.
                    classPanel = XmlQueryItemSequence.CreateOrReuse(classPanel, ((XPathItem)(XmlILStorageConverter.StringToAtomicValue("instructorclasscompetencepartpanel", 0, runtime))));
                    // StartRtfConstruction replaces the local output with a fragment builder, so
                    // the query text below is captured rather than written into the page.
                    runtime.StartRtfConstruction("file:///d:/Projects/Portal/WebApplication/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output);
                    output.WriteStringUnchecked("classid=");
                    classIdNav = SyncToNavigator(classIdNav, rows.Current);
                    // An absent attribute writes an empty string: with no class id and competence
                    // id 7 the fragment text is "classid=&competenceid=7".
                    output.WriteStringUnchecked(classIdNav.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1)) ? classIdNav.Value : "");
                    output.WriteStringUnchecked("&competenceid=");
                    classCompetenceIdNav = SyncToNavigator(classCompetenceIdNav, rows.Current);
                    output.WriteStringUnchecked(classCompetenceIdNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? classCompetenceIdNav.Value : "");
                    // Arguments are evaluated left to right, so EndRtfConstruction finishes the
                    // fragment and restores output before q runs; without it q and the name text
                    // would go into the fragment.
                    q(runtime, rows.Current, classPanel, runtime.EndRtfConstruction(out output));
                }
                if (isclassview == 0d) {
                    // The panel name depends on isstudentarea: exactly 1 picks
                    // "studentcompetencepartpanel", any other value the instructor variant; it is
                    // built as a text fragment node sequence.
                    studentPanel = XmlQueryNodeSequence.CreateOrReuse(studentPanel, runtime.TextRtfConstruction(((isstudentarea != 1d) ? "instructorstudentcompetencepartpanel" : "studentcompetencepartpanel"), "file:///d:/Projects/Portal/WebApplication/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
                    runtime.StartRtfConstruction("file:///d:/Projects/Portal/WebApplication/WebPageComponents/XSLTemplate/StatisticTemplates.xsl", out output);
                    output.WriteStringUnchecked("studentid=");
                    studentIdNav = SyncToNavigator(studentIdNav, rows.Current);
                    output.WriteStringUnchecked(studentIdNav.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1)) ? studentIdNav.Value : "");
                    output.WriteStringUnchecked("&competenceid=");
                    studentCompetenceIdNav = SyncToNavigator(studentCompetenceIdNav, rows.Current);
                    output.WriteStringUnchecked(studentCompetenceIdNav.MoveToAttribute(runtime.GetAtomizedName(6), runtime.GetAtomizedName(1)) ? studentCompetenceIdNav.Value : "");
                    // Same ordering as the class branch: the fragment is closed and output
                    // restored before q receives it.
                    q(runtime, rows.Current, studentPanel, runtime.EndRtfConstruction(out output));
                }
                // The name comes from index 48 and is written with the checked WriteString, since
                // the first cell's state depends on which branch ran.
                nameNav = SyncToNavigator(nameNav, rows.Current);
                output.WriteString(nameNav.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? nameNav.Value : "");
                output.WriteEndElement();
                output.WriteStartElementUnchecked("td");
                output.StartElementContentUnchecked();
                exerciseNav = SyncToNavigator(exerciseNav, rows.Current);
                // Percentage cells always get the " %" suffix, so a row without this attribute
                // shows " %" alone.
                output.WriteStringUnchecked(exerciseNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) ? exerciseNav.Value : "");
                output.WriteStringUnchecked(" %");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.StartElementContentUnchecked();
                practiceNav = SyncToNavigator(practiceNav, rows.Current);
                output.WriteStringUnchecked(practiceNav.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) ? practiceNav.Value : "");
                output.WriteStringUnchecked(" %");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.StartElementContentUnchecked();
                repeatNav = SyncToNavigator(repeatNav, rows.Current);
                // The repetition cell carries no suffix and is empty when the index-38 attribute
                // is missing.
                output.WriteStringUnchecked(repeatNav.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1)) ? repeatNav.Value : "");
                output.WriteEndElementUnchecked("td");
                ElementContentIterator rowParts;
                rowParts = new ElementContentIterator();
                // One extra cell per part of this row via bs; nothing here checks that the count
                // matches the header cells taken from the first element.
                rowParts.Create(rows.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
                while (rowParts.MoveNext()) {
                    bs(runtime, rowParts.Current);
                }
                // Closes the row opened at the top of the loop.
                output.WriteEndElement();
            }
            // Closes tbody; the next two calls close the table and then the wrapper div, in
            // reverse order of opening.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("table");
            output.WriteEndElement();
        }
    }
#pragma warning restore 0219
#pragma warning disable 0219
    /// <summary>
    /// Writes the wider statistics block for the index-49 children of context. It has no
    /// student-area switch and no panel link; isclassview only sets the "0"/"1" text fragment
    /// passed to each part call.
    /// </summary>
    private static void u(XmlQueryRuntime runtime, XPathNavigator context, double isclassview) {
        XmlQueryOutput output = runtime.Output;
        int competenceCount = 0;
        ElementContentIterator competences;
        ElementContentIterator counter = new ElementContentIterator();
        // Same two-step count as in t, here over the index-49 children.
        counter.Create(context, runtime.GetAtomizedName(49), runtime.GetAtomizedName(1));
        while (counter.MoveNext()) {
            competenceCount ++;
            if ((competenceCount > 1)) {
                break;
            }
        }
        // Exactly one element: it is written as four consecutive compact tables instead of one
        // wide table.
        if ((competenceCount == 1)) {
            // Nine sequence and navigator pairs, one per attribute shown, kept outside the loop so
            // they can be recycled.
            XmlQueryNodeSequence nameSeq = null;
            XPathNavigator nameNav = null;
            XmlQueryNodeSequence exerciseSeq = null;
            XPathNavigator exerciseNav = null;
            XmlQueryNodeSequence practiceSeq = null;
            XPathNavigator practiceNav = null;
            XmlQueryNodeSequence knowledgeStartSeq = null;
            XPathNavigator knowledgeStartNav = null;
            XmlQueryNodeSequence knowledgeEndSeq = null;
            XPathNavigator knowledgeEndNav = null;
            XmlQueryNodeSequence skillStartSeq = null;
            XPathNavigator skillStartNav = null;
            XmlQueryNodeSequence skillEndSeq = null;
            XPathNavigator skillEndNav = null;
            XmlQueryNodeSequence repeatSeq = null;
            XPathNavigator repeatNav = null;
            XmlQueryNodeSequence salarySeq = null;
            XPathNavigator salaryNav = null;
            competences = new ElementContentIterator();
            competences.Create(context, runtime.GetAtomizedName(49), runtime.GetAtomizedName(1));
            while (competences.MoveNext()) {
                // First compact table: name, exercise score and practice score, matching the first
                // three rows of t's compact form.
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
                // Cleared for this element; it holds a clone of the index-19 attribute node when
                // present, else stays empty.
                nameSeq = XmlQueryNodeSequence.CreateOrReuse(nameSeq);
                nameNav = SyncToNavigator(nameNav, competences.Current);
                if (nameNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
                    nameSeq.AddClone(nameNav);
                }
                o(runtime, "Nazwa kompetencji", nameSeq);
                exerciseSeq = XmlQueryNodeSequence.CreateOrReuse(exerciseSeq);
                exerciseNav = SyncToNavigator(exerciseNav, competences.Current);
                if (exerciseNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
                    exerciseSeq.AddClone(exerciseNav);
                }
                p(runtime, "Średni wynik z ćwiczeń", exerciseSeq);
                practiceSeq = XmlQueryNodeSequence.CreateOrReuse(practiceSeq);
                practiceNav = SyncToNavigator(practiceNav, competences.Current);
                if (practiceNav.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
                    practiceSeq.AddClone(practiceNav);
                }
                p(runtime, "Średni wynik z praktyki", practiceSeq);
                output.WriteEndElement();
                // Second compact table: four test percentages read from indices 50, 40, 41 and 51,
                // each passed to p.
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
                knowledgeStartSeq = XmlQueryNodeSequence.CreateOrReuse(knowledgeStartSeq);
                knowledgeStartNav = SyncToNavigator(knowledgeStartNav, competences.Current);
                if (knowledgeStartNav.MoveToAttribute(runtime.GetAtomizedName(50), runtime.GetAtomizedName(1))) {
                    knowledgeStartSeq.AddClone(knowledgeStartNav);
                }
                p(runtime, "Test wiedzy początkowy %", knowledgeStartSeq);
                knowledgeEndSeq = XmlQueryNodeSequence.CreateOrReuse(knowledgeEndSeq);
                knowledgeEndNav = SyncToNavigator(knowledgeEndNav, competences.Current);
                if (knowledgeEndNav.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
                    knowledgeEndSeq.AddClone(knowledgeEndNav);
                }
                p(runtime, "Test wiedzy końcowy %", knowledgeEndSeq);
                skillStartSeq = XmlQueryNodeSequence.CreateOrReuse(skillStartSeq);
                skillStartNav = SyncToNavigator(skillStartNav, competences.Current);
                if (skillStartNav.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
                    skillStartSeq.AddClone(skillStartNav);
                }
                p(runtime, "Test umiejętności początkowy %", skillStartSeq);
                skillEndSeq = XmlQueryNodeSequence.CreateOrReuse(skillEndSeq);
                skillEndNav = SyncToNavigator(skillEndNav, competences.Current);
                if (skillEndNav.MoveToAttribute(runtime.GetAtomizedName(51), runtime.GetAtomizedName(1))) {
                    skillEndSeq.AddClone(skillEndNav);
                }
                p(runtime, "Test umiejętności końcowy %", skillEndSeq);
                output.WriteEndElement();
                // Third compact table: repetition count from index 52 and salary from index 53,
                // both passed to o rather than p.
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
                repeatSeq = XmlQueryNodeSequence.CreateOrReuse(repeatSeq);
                repeatNav = SyncToNavigator(repeatNav, competences.Current);
                if (repeatNav.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1))) {
                    repeatSeq.AddClone(repeatNav);
                }
                o(runtime, "Ilość powtórzeń", repeatSeq);
                salarySeq = XmlQueryNodeSequence.CreateOrReuse(salarySeq);
                salaryNav = SyncToNavigator(salaryNav, competences.Current);
                if (salaryNav.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1))) {
                    salarySeq.AddClone(salaryNav);
                }
                o(runtime, "Pensja", salarySeq);
                output.WriteEndElement();
                // Fourth compact table, filled only by the part calls below.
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
                ElementContentIterator parts;
                parts = new ElementContentIterator();
                parts.Create(competences.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
                while (parts.MoveNext()) {
                    // The fragment text is "1" only when isclassview is exactly 0; 1 or 2 both
                    // give "0". A new fragment is built for every part.
                    bz(runtime, parts.Current, 1d, runtime.TextRtfConstruction(((isclassview != 0d) ? "0" : "1"), "file:///d:/Projects/Portal/WebApplication/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
                }
                // Closes the fourth compact table, which holds only part rows; with no parts the
                // empty comment keeps it from being written as a self-closing tag.
                output.WriteStartComment();
                output.WriteEndComment();
                output.WriteEndElement();
            }
        }
        else {
            // Zero or several elements: one wrapper div with a single table, five fixed header
            // cells and cells added per part.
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
            // Opened with the checked call and closed by the WriteEndElement after the part loop,
            // so part header cells from bv land in this row.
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
            // As in t, only the first element's parts add header cells; the count breaks the loop
            // at the second element.
            int headerCount = 0;
            ElementContentIterator headerParts;
            ElementContentIterator headerRows = new ElementContentIterator();
            headerRows.Create(context, runtime.GetAtomizedName(49), runtime.GetAtomizedName(1));
            while (headerRows.MoveNext()) {
                headerCount ++;
                if ((headerCount > 1)) {
                    break;
                }
                headerParts = new ElementContentIterator();
                headerParts.Create(headerRows.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
                while (headerParts.MoveNext()) {
                    // Header part cells receive the same "0"/"1" fragment as the compact and body
                    // part calls, built anew on each call.
                    bv(runtime, headerParts.Current, 1d, runtime.TextRtfConstruction(((isclassview != 0d) ? "0" : "1"), "file:///d:/Projects/Portal/WebApplication/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
                }
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("thead");
            output.WriteStartElementLocalName("tbody");
            // Unlike t's body there are no panel sequences here, so every cell is started with
            // explicit content calls.
            XPathNavigator nameNav = null;
            XPathNavigator exerciseNav = null;
            XPathNavigator practiceNav = null;
            XPathNavigator repeatNav = null;
            XPathNavigator salaryNav = null;
            ElementContentIterator rows = new ElementContentIterator();
            rows.Create(context, runtime.GetAtomizedName(49), runtime.GetAtomizedName(1));
            // One body row per element; there is no panel call, so the row and first cell start
            // content at once.
            while (rows.MoveNext()) {
                output.WriteStartElementLocalName("tr");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("td");
                output.StartElementContentUnchecked();
                nameNav = SyncToNavigator(nameNav, rows.Current);
                // The name cell reads index 48, like t's rows, and is empty when the attribute is
                // absent.
                output.WriteStringUnchecked(nameNav.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? nameNav.Value : "");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.StartElementContentUnchecked();
                exerciseNav = SyncToNavigator(exerciseNav, rows.Current);
                output.WriteStringUnchecked(exerciseNav.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1)) ? exerciseNav.Value : "");
                // Both score cells get " %" appended even when the attribute is missing.
                output.WriteStringUnchecked(" %");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.StartElementContentUnchecked();
                practiceNav = SyncToNavigator(practiceNav, rows.Current);
                output.WriteStringUnchecked(practiceNav.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1)) ? practiceNav.Value : "");
                output.WriteStringUnchecked(" %");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.StartElementContentUnchecked();
                repeatNav = SyncToNavigator(repeatNav, rows.Current);
                // Repetitions come from index 52 here, while t's rows read index 38.
                output.WriteStringUnchecked(repeatNav.MoveToAttribute(runtime.GetAtomizedName(52), runtime.GetAtomizedName(1)) ? repeatNav.Value : "");
                output.WriteEndElementUnchecked("td");
                output.WriteStartElementUnchecked("td");
                output.StartElementContentUnchecked();
                salaryNav = SyncToNavigator(salaryNav, rows.Current);
                // Salary is written as plain text with no suffix or formatting.
                output.WriteStringUnchecked(salaryNav.MoveToAttribute(runtime.GetAtomizedName(53), runtime.GetAtomizedName(1)) ? salaryNav.Value : "");
                output.WriteEndElementUnchecked("td");
                ElementContentIterator rowParts;
                rowParts = new ElementContentIterator();
                rowParts.Create(rows.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
                while (rowParts.MoveNext()) {
                    // Per-part body cells via bx, each with its own freshly built "0"/"1"
                    // fragment.
                    bx(runtime, rowParts.Current, runtime.TextRtfConstruction(((isclassview != 0d) ? "0" : "1"), "file:///d:/Projects/Portal/WebApplication/WebPageComponents/XSLTemplate/StatisticTemplates.xsl"));
                }
                // Closes the row; nothing checks the part cell count against the header.
                output.WriteEndElement();
            }
            // Closes tbody, then the table, then the wrapper div, in reverse order of opening.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("table");
            output.WriteEndElement();
        }
    }
#pragma warning restore 0219
}
