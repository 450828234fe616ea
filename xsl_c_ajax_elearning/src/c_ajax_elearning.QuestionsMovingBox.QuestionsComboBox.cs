/*
 * Renders the questions of an exercise as HTML by walking the input document and writing elements
 * through the XmlQueryOutput of the shared XmlQueryRuntime. Each of the four methods starts at the
 * document root and descends through four fixed levels of child elements (roots, sections, groups,
 * questions). For each question it writes one block with the question text, and one row per answer
 * inside it. eo and ep build a div with id containment-wrapper; eo marks each answer correct or
 * incorrect from a numeric attribute, while ep marks every answer resolved. eq writes a form with
 * one select per answer plus a script that collects the choices, and er shows the same table
 * layout with correct or incorrect marking. In every answer row the inner element is built as a
 * result tree fragment and handed to an, so StartRtfConstruction and EndRtfConstruction must stay
 * paired around it.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_elearning
{
  /// <summary>
  /// Writes the containment-wrapper div and, for each answer, a div whose class says whether that
  /// answer is correct; the answer's id and text go into an inner div. contextNode only chooses the
  /// document, because traversal always restarts from its root.
  /// </summary>
  private static void eo(XmlQueryRuntime runtime, XPathNavigator contextNode)
  {
    // The iterators are structs that Create re-initialises for each new parent, so one variable
    // per nesting level serves every iteration of that level.
    ElementContentIterator roots = default(ElementContentIterator);
    XPathNavigator root = default(XPathNavigator);
    ElementContentIterator sections = default(ElementContentIterator);
    ElementContentIterator groups = default(ElementContentIterator);
    ElementContentIterator questions = default(ElementContentIterator);
    // These navigators stay null until SyncToNavigator sets them. MoveToAttribute moves whichever
    // navigator it is called on, so attribute lookups run on these separate navigators rather than
    // on an iterator's Current.
    XPathNavigator questionAttribute = default(XPathNavigator);
    ElementContentIterator questionTexts = default(ElementContentIterator);
    ElementContentIterator answers = default(ElementContentIterator);
    XPathNavigator correctAttribute = default(XPathNavigator);
    XPathNavigator answerAttribute = default(XPathNavigator);
    // Kept in a local because StartRtfConstruction and EndRtfConstruction reassign it through
    // their out parameter; every write below goes to whichever writer this local holds at that
    // moment.
    XmlQueryOutput output = runtime.Output;
    // Both attributes are written before any child, as an element's attributes must precede its
    // content.
    output.WriteStartElementLocalName("div");
    output.WriteStartAttributeUnchecked("id");
    output.WriteStringUnchecked("containment-wrapper");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("ui-droppable N610_Questions_MovingBox");
    output.WriteEndAttributeUnchecked();
    // Moving to the root makes the result independent of where contextNode points inside the
    // document.
    root = SyncToNavigator(root, contextNode);
    root.MoveToRoot();
    // Name and namespace are fetched by index from the runtime's atomized name table, so the same
    // index pair selects the same element name in all four methods. Only direct children of the
    // document root with that name are visited.
    roots.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    while (roots.MoveNext())
    {
      sections.Create(roots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (sections.MoveNext())
      {
        groups.Create(sections.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
        while (groups.MoveNext())
        {
          // Questions are matched only as direct children of a group, groups only under a section,
          // sections only under a root element. An element at any other depth is never rendered.
          // With no match at some level, only the empty wrapper is written.
          questions.Create(groups.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
          while (questions.MoveNext())
          {
            // One div per question, holding a one-row table: question text on the left, answers on
            // the right.
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_question");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("question_");
            questionAttribute = SyncToNavigator(questionAttribute, questions.Current);
            // The id is "question_" followed by the question's attribute at name index 101. For
            // example, a value of 7 gives "question_7". A missing attribute gives just
            // "question_".
            output.WriteStringUnchecked(questionAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionAttribute.Value : "");
            output.WriteEndAttributeUnchecked();
            // Closes the attribute section of the question div; after this only child content may
            // follow.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("table");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_questionColumn");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // Only the first matching child of the question is used. If there is none, the cell
            // stays empty.
            questionTexts.Create(questions.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
            // Written raw, so any markup inside the question text reaches the page as HTML instead
            // of being escaped.
            output.WriteRawUnchecked(questionTexts.MoveNext() ? questionTexts.Current.Value : "");
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_answerColumn");
            output.WriteEndAttributeUnchecked();
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_answerTable");
            output.WriteEndAttributeUnchecked();
            // Answers are the question's direct children with name index 100, each producing one
            // row of the inner answer table, in document order.
            answers.Create(questions.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
            while (answers.MoveNext())
            {
              // Each answer becomes a row whose single cell holds a styled div; the three are
              // closed at the bottom of this loop in reverse order.
              output.WriteStartElementLocalName("tr");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("td");
              output.WriteStartElementLocalName("div");
              correctAttribute = SyncToNavigator(correctAttribute, answers.Current);
              // An answer counts as correct only if the attribute exists and converts by XPath
              // number rules to exactly 1. "1" or "1.0" pass; "0", "true" (which gives NaN) or a
              // missing attribute fall to the incorrect branch.
              if (correctAttribute.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(correctAttribute.Value) == 1d)
              {
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_movingBoxFont");
                output.WriteEndAttributeUnchecked();
              }
              else
              {
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_movingBoxFont");
                output.WriteEndAttributeUnchecked();
              }
              // From here until EndRtfConstruction, writes go into a new result tree fragment, not
              // the page. The outer div's class is already written, so nothing more needs to be
              // added to it while the writer is switched.
              runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_MovingBox.xsl", out output);
              output.WriteStartElementLocalName("div");
              output.WriteStartAttributeUnchecked("id");
              output.WriteStringUnchecked("in_");
              // The inner div's id is "in_" followed by the answer's attribute at name index 101,
              // for example "in_3"; a missing attribute leaves just "in_".
              answerAttribute = SyncToNavigator(answerAttribute, answers.Current);
              output.WriteStringUnchecked(answerAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? answerAttribute.Value : "");
              output.WriteEndAttributeUnchecked();
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("N610_fhw");
              output.WriteEndAttributeUnchecked();
              // ai gets the answer element and a fixed style string while the inner div still has
              // no content. Any attribute written here can still attach to that div; after the
              // text below it could not.
              ai(runtime, answers.Current, "-moz-box-sizing: border-box;");
              // The answer's string value, the concatenation of all its text, is escaped here,
              // unlike the question text. The following &nbsp; is raw so the entity is not turned
              // into literal text.
              output.WriteString(answers.Current.Value);
              output.WriteRawUnchecked("&nbsp;");
              output.WriteEndElement();
              // EndRtfConstruction finishes the fragment and puts the page writer back into
              // output. an receives the fragment while the answer's outer div is still open, so
              // anything it writes to the page lands inside that div.
              an(runtime, runtime.EndRtfConstruction(out output));
              // Closes, in order, the answer's outer div, its cell and its row.
              output.WriteEndElement();
              output.WriteEndElementUnchecked("td");
              output.WriteEndElement();
            }
            // Unwinds the question block innermost first: answer table, answer cell, the row, the
            // question's table, then the question div. Reordering these would mismatch the open
            // elements.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElementUnchecked("table");
            output.WriteEndElement();
          }
        }
      }
    }
    // Closes the containment-wrapper div opened at the start.
    output.WriteEndElement();
  }

  /// <summary>
  /// Same traversal and markup as eo, except that no attribute decides an answer's class: every
  /// answer is shown with the same resolved style.
  /// </summary>
  private static void ep(XmlQueryRuntime runtime, XPathNavigator contextNode)
  {
    ElementContentIterator roots = default(ElementContentIterator);
    XPathNavigator root = default(XPathNavigator);
    ElementContentIterator sections = default(ElementContentIterator);
    ElementContentIterator groups = default(ElementContentIterator);
    ElementContentIterator questions = default(ElementContentIterator);
    XPathNavigator questionAttribute = default(XPathNavigator);
    ElementContentIterator questionTexts = default(ElementContentIterator);
    ElementContentIterator answers = default(ElementContentIterator);
    XPathNavigator answerAttribute = default(XPathNavigator);
    XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("div");
    output.WriteStartAttributeUnchecked("id");
    output.WriteStringUnchecked("containment-wrapper");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("ui-droppable N610_Questions_MovingBox");
    output.WriteEndAttributeUnchecked();
    root = SyncToNavigator(root, contextNode);
    root.MoveToRoot();
    roots.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    while (roots.MoveNext())
    {
      sections.Create(roots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (sections.MoveNext())
      {
        groups.Create(sections.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
        while (groups.MoveNext())
        {
          questions.Create(groups.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
          while (questions.MoveNext())
          {
            output.WriteStartElementLocalName("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_question");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("question_");
            questionAttribute = SyncToNavigator(questionAttribute, questions.Current);
            output.WriteStringUnchecked(questionAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionAttribute.Value : "");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("table");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_questionColumn");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            questionTexts.Create(questions.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
            output.WriteRawUnchecked(questionTexts.MoveNext() ? questionTexts.Current.Value : "");
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_answerColumn");
            output.WriteEndAttributeUnchecked();
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_answerTable");
            output.WriteEndAttributeUnchecked();
            answers.Create(questions.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
            while (answers.MoveNext())
            {
              output.WriteStartElementLocalName("tr");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("td");
              output.WriteStartElementLocalName("div");
              output.WriteStartAttributeUnchecked("class");
              // No correctness check here; every answer div gets the same class.
              output.WriteStringUnchecked("N610_inlineElement N610_elementResolved N610_movingBoxFont");
              output.WriteEndAttributeUnchecked();
              // Same fragment switch as in eo. The outer div's class is complete before output
              // changes.
              runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_MovingBox.xsl", out output);
              output.WriteStartElementLocalName("div");
              output.WriteStartAttributeUnchecked("id");
              output.WriteStringUnchecked("in_");
              answerAttribute = SyncToNavigator(answerAttribute, answers.Current);
              output.WriteStringUnchecked(answerAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? answerAttribute.Value : "");
              output.WriteEndAttributeUnchecked();
              ai(runtime, answers.Current, "-moz-box-sizing: border-box;");
              output.WriteString(answers.Current.Value);
              output.WriteRawUnchecked("&nbsp;");
              output.WriteEndElement();
              // The page writer is restored before the closing calls below, so they close the div,
              // cell and row on the page, not in the fragment.
              an(runtime, runtime.EndRtfConstruction(out output));
              output.WriteEndElement();
              output.WriteEndElementUnchecked("td");
              output.WriteEndElement();
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElementUnchecked("table");
            output.WriteEndElement();
          }
        }
      }
    }
    // Closes the wrapper div.
    output.WriteEndElement();
  }

  /// <summary>
  /// Writes a single table with one row per question. Each answer cell holds a select whose options
  /// come from the answer's children, and a script after the table collects the chosen values.
  /// </summary>
  private static void eq(XmlQueryRuntime runtime, XPathNavigator contextNode)
  {
    ElementContentIterator roots = default(ElementContentIterator);
    XPathNavigator root = default(XPathNavigator);
    ElementContentIterator sections = default(ElementContentIterator);
    ElementContentIterator groups = default(ElementContentIterator);
    ElementContentIterator questions = default(ElementContentIterator);
    XPathNavigator questionAttribute = default(XPathNavigator);
    ElementContentIterator questionTexts = default(ElementContentIterator);
    ElementContentIterator answers = default(ElementContentIterator);
    XPathNavigator answerAttribute = default(XPathNavigator);
    ElementContentIterator options = default(ElementContentIterator);
    XPathNavigator optionAttribute = default(XPathNavigator);
    XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("div");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("N610_Questions_ComboBox");
    output.WriteEndAttributeUnchecked();
    // One table for all questions. Rows are added inside the loops and the table is closed only
    // after every root has been walked.
    output.WriteStartElementLocalName("table");
    output.WriteStartAttributeUnchecked("cellspacing");
    output.WriteStringUnchecked("0");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("cellpadding");
    output.WriteStringUnchecked("0");
    output.WriteEndAttributeUnchecked();
    root = SyncToNavigator(root, contextNode);
    root.MoveToRoot();
    roots.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    while (roots.MoveNext())
    {
      sections.Create(roots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (sections.MoveNext())
      {
        groups.Create(sections.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
        while (groups.MoveNext())
        {
          questions.Create(groups.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
          while (questions.MoveNext())
          {
            // Unlike eo and ep, each question here is a row of the shared table, not a separate
            // div.
            output.WriteStartElementLocalName("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_questionColumn");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_question");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("question_");
            questionAttribute = SyncToNavigator(questionAttribute, questions.Current);
            output.WriteStringUnchecked(questionAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionAttribute.Value : "");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            questionTexts.Create(questions.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
            // Raw output again, so markup in the question text is kept.
            output.WriteRawUnchecked(questionTexts.MoveNext() ? questionTexts.Current.Value : "");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_answerColumn");
            output.WriteEndAttributeUnchecked();
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_answerTable");
            output.WriteEndAttributeUnchecked();
            answers.Create(questions.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
            while (answers.MoveNext())
            {
              output.WriteStartElementLocalName("tr");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("td");
              output.WriteStartElementLocalName("div");
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("N610_inlineElement N610_elementNormal");
              output.WriteEndAttributeUnchecked();
              // The select and its options are built inside the fragment; the outer div with the
              // normal class stays open on the page writer.
              runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ComboBox.xsl", out output);
              output.WriteStartElementLocalName("select");
              output.WriteStartAttributeUnchecked("id");
              output.WriteStringUnchecked("cb_");
              answerAttribute = SyncToNavigator(answerAttribute, answers.Current);
              // The select id is "cb_" plus the answer's attribute at name index 101, for example
              // "cb_12"; the script below strips those three characters back off.
              output.WriteStringUnchecked(answerAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? answerAttribute.Value : "");
              output.WriteEndAttributeUnchecked();
              output.WriteStartAttributeUnchecked("class");
              // The trailing space separates these fixed classes from the class text that
              // calculate_width returns next.
              output.WriteStringUnchecked("N610_fw N610_samesize msDropdown ");
              // The Value of calculate_width's result is appended to the class attribute, so it is
              // read as one or more further class names.
              output.WriteStringUnchecked(calculate_width(runtime).Value);
              output.WriteEndAttributeUnchecked();
              // aj is called after the id and class and before the first option, while the select
              // still accepts attributes.
              aj(runtime, answers.Current, "");
              // A first option with value 0 is always present and selected, so a select left
              // untouched reports 0.
              output.WriteStartElementLocalName("option");
              output.WriteStartAttributeUnchecked("value");
              output.WriteStringUnchecked("0");
              output.WriteEndAttributeUnchecked();
              output.WriteStartAttributeUnchecked("selected");
              output.WriteStringUnchecked("true");
              output.WriteEndAttributeUnchecked();
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked("Wybierz");
              output.WriteEndElement();
              // Options are the answer's direct children with name index 118. With none, the
              // select holds only the default option.
              options.Create(answers.Current, runtime.GetAtomizedName(118), runtime.GetAtomizedName(1));
              while (options.MoveNext())
              {
                output.WriteStartElementUnchecked("option");
                output.WriteStartAttributeUnchecked("value");
                optionAttribute = SyncToNavigator(optionAttribute, options.Current);
                // Each option's value is that child's attribute at name index 101, or empty if
                // missing; the text shown is the child's string value.
                output.WriteStringUnchecked(optionAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? optionAttribute.Value : "");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(options.Current.Value);
                output.WriteEndElementUnchecked("option");
              }
              // Closes the select inside the fragment, before the fragment is ended.
              output.WriteEndElement();
              an(runtime, runtime.EndRtfConstruction(out output));
              output.WriteEndElement();
              output.WriteEndElementUnchecked("td");
              output.WriteEndElement();
            }
            // Closes the answer table, answer cell and the question's row of the shared table.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
          }
        }
      }
    }
    // Closes the shared table, then the N610_Questions_ComboBox div.
    output.WriteEndElement();
    output.WriteEndElement();
    // ag is called only after the wrapper is closed, so anything it writes lands between the
    // wrapper and the script.
    ag(runtime, 0d, 1d);
    // The script follows the form, so elements it selects already exist when it runs.
    output.WriteStartElementLocalName("script");
    output.WriteStartAttributeUnchecked("type");
    output.WriteStringUnchecked("text/javascript");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    // formatCheck writes a CHECK_EXERCISE node with one BOX per select whose id starts with "cb_".
    // The BOX id drops the first three characters: "cb_12" becomes "12". answerID is the selected
    // option's value, 0 if left on the default. The last line runs setEqualSizes on every element
    // with class N610_samesize, which each select here carries.
    output.WriteStringUnchecked("\n      function formatCheck(xml) {\n        xml.BeginNode(\"CHECK_EXERCISE\");\n          $(\"select[id ^= 'cb_']\").each(function() {\n            xml.BeginNode(\"BOX\");\n              xml.Attrib(\"id\", $(this).attr(\"id\").substr(3));\n              xml.Attrib(\"answerID\", $(this).val());\n            xml.EndNode();\n\t        });\n        xml.EndNode();\n        return xml;\n      }\n       $(\".N610_samesize\").setEqualSizes();\n    ");
    output.WriteEndElement();
  }

  /// <summary>
  /// Shows the same table layout as eq, but each answer is a read-only div marked correct or
  /// incorrect instead of a select, and no script is written.
  /// </summary>
  private static void er(XmlQueryRuntime runtime, XPathNavigator contextNode)
  {
    ElementContentIterator roots = default(ElementContentIterator);
    XPathNavigator root = default(XPathNavigator);
    ElementContentIterator sections = default(ElementContentIterator);
    ElementContentIterator groups = default(ElementContentIterator);
    ElementContentIterator questions = default(ElementContentIterator);
    XPathNavigator questionAttribute = default(XPathNavigator);
    ElementContentIterator questionTexts = default(ElementContentIterator);
    ElementContentIterator answers = default(ElementContentIterator);
    XPathNavigator correctAttribute = default(XPathNavigator);
    XPathNavigator answerAttribute = default(XPathNavigator);
    XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("div");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("N610_Questions_ComboBox");
    output.WriteEndAttributeUnchecked();
    output.WriteStartElementLocalName("table");
    output.WriteStartAttributeUnchecked("cellspacing");
    output.WriteStringUnchecked("0");
    output.WriteEndAttributeUnchecked();
    output.WriteStartAttributeUnchecked("cellpadding");
    output.WriteStringUnchecked("0");
    output.WriteEndAttributeUnchecked();
    root = SyncToNavigator(root, contextNode);
    root.MoveToRoot();
    roots.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    while (roots.MoveNext())
    {
      sections.Create(roots.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (sections.MoveNext())
      {
        groups.Create(sections.Current, runtime.GetAtomizedName(109), runtime.GetAtomizedName(1));
        while (groups.MoveNext())
        {
          questions.Create(groups.Current, runtime.GetAtomizedName(110), runtime.GetAtomizedName(1));
          while (questions.MoveNext())
          {
            output.WriteStartElementLocalName("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_questionColumn");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("div");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_question");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("id");
            output.WriteStringUnchecked("question_");
            questionAttribute = SyncToNavigator(questionAttribute, questions.Current);
            output.WriteStringUnchecked(questionAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? questionAttribute.Value : "");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            questionTexts.Create(questions.Current, runtime.GetAtomizedName(107), runtime.GetAtomizedName(1));
            output.WriteRawUnchecked(questionTexts.MoveNext() ? questionTexts.Current.Value : "");
            output.WriteEndElementUnchecked("div");
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_answerColumn");
            output.WriteEndAttributeUnchecked();
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("N610_answerTable");
            output.WriteEndAttributeUnchecked();
            answers.Create(questions.Current, runtime.GetAtomizedName(100), runtime.GetAtomizedName(1));
            while (answers.MoveNext())
            {
              output.WriteStartElementLocalName("tr");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("td");
              output.WriteStartElementLocalName("div");
              correctAttribute = SyncToNavigator(correctAttribute, answers.Current);
              // Same rule as eo: the attribute at name index 105 must be present and equal 1 as a
              // number; anything else, including a missing attribute, gives the incorrect class.
              if (correctAttribute.MoveToAttribute(runtime.GetAtomizedName(105), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(correctAttribute.Value) == 1d)
              {
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("N610_elementCorrect N610_inlineElement N610_dropdown");
                output.WriteEndAttributeUnchecked();
              }
              else
              {
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("N610_elementIncorrect N610_inlineElement N610_dropdown");
                output.WriteEndAttributeUnchecked();
              }
              // Switches output to a new fragment; the outer div's class is already complete.
              runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_Questions_ComboBox.xsl", out output);
              output.WriteStartElementLocalName("div");
              output.WriteStartAttributeUnchecked("id");
              // The "cb_" prefix matches the select ids written by eq, so the same answer id
              // yields the same element id in both views.
              output.WriteStringUnchecked("cb_");
              answerAttribute = SyncToNavigator(answerAttribute, answers.Current);
              output.WriteStringUnchecked(answerAttribute.MoveToAttribute(runtime.GetAtomizedName(101), runtime.GetAtomizedName(1)) ? answerAttribute.Value : "");
              output.WriteEndAttributeUnchecked();
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("N610_fw");
              output.WriteEndAttributeUnchecked();
              // Called before the text is written, while the inner div can still take attributes.
              ai(runtime, answers.Current, "-moz-box-sizing: border-box;");
              output.WriteString(answers.Current.Value);
              output.WriteRawUnchecked("&nbsp;");
              output.WriteEndElement();
              // Restores the page writer and passes the finished fragment to an while the outer
              // div is still open on the page.
              an(runtime, runtime.EndRtfConstruction(out output));
              output.WriteEndElement();
              output.WriteEndElementUnchecked("td");
              output.WriteEndElement();
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElement();
          }
        }
      }
    }
    // Closes the shared table and then the wrapper div; unlike eq, nothing follows them.
    output.WriteEndElement();
    output.WriteEndElement();
  }
}
