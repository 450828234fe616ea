/*
 * Builds pieces of an e-learning page while an XSLT transform runs, using the shared
 * XmlQueryRuntime and its current output writer. fa walks one fixed four-level element path from
 * the document root. When that path has any hits, it writes a paging widget with one numbered link
 * per hit, grouped into blocks of ten. In every case it then writes a script that calls
 * setupBreadcrumbNavigation with the page size, the total count and the current position. fb picks
 * a handler for a node from its qualified name and its mix of child elements, attributes and text,
 * falling back to recursive default processing. plec_list builds a two-entry fragment once and
 * caches it as a global value.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.Schema;

public static partial class c_ajax_elearning {
  /// <summary>
  /// Writes the paging markup and its script for the context document. The same root-to-leaf path
  /// is walked up to five times: an existence check, link output, a count, the current-position
  /// scan and a second count. Each walk re-creates the iterators from a fresh root navigator, so
  /// none depends on where an earlier walk left off. Within every walk, the order in which leaves
  /// are visited is the same, so the nth link and position n refer to the same element.
  /// </summary>
  static void fa(XmlQueryRuntime runtime, XPathNavigator context)
  {
    // These seven iterators are reused by every walk. Create restarts an iterator on a new parent,
    // so a walk needs no new objects.
    ElementContentIterator siteIterator = new ElementContentIterator();
    ElementContentIterator groupIterator = new ElementContentIterator();
    ElementContentIterator listIterator = new ElementContentIterator();
    ElementContentIterator exerciseIterator = new ElementContentIterator();
    ElementContentIterator courseSiteIterator = new ElementContentIterator();
    ElementContentIterator courseIterator = new ElementContentIterator();
    ElementContentIterator courseNameIterator = new ElementContentIterator();
    // These navigators start null and are positioned through SyncToNavigator before each use.
    // attributeNavigator has to be resynced before every attribute lookup, because a successful
    // MoveToAttribute leaves it on the attribute rather than on the element.
    XPathNavigator rootNavigator = null;
    XPathNavigator courseNavigator = null;
    XPathNavigator attributeNavigator = null;
    XmlQueryOutput output = runtime.Output;
    // pageSize is a text fragment holding "10". Its value is converted to a number for the
    // block-size modulus and also copied verbatim into the script call, so both uses stay in step
    // if it changes.
    XPathNavigator pageSize = runtime.TextRtfConstruction("10", "file:///c:/Projects/Portal/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Breadcrumb.xsl");

    // Existence check. Every loop condition includes !hasExercises, so the walk stops at the first
    // leaf found. The innermost step needs only one MoveNext, not a loop.
    bool hasExercises = false;
    rootNavigator = SyncToNavigator(rootNavigator, context);
    rootNavigator.MoveToRoot();
    siteIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    while (!hasExercises && siteIterator.MoveNext()) {
      groupIterator.Create(siteIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (!hasExercises && groupIterator.MoveNext()) {
        listIterator.Create(groupIterator.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
        while (!hasExercises && listIterator.MoveNext()) {
          exerciseIterator.Create(listIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
          hasExercises = exerciseIterator.MoveNext();
        }
      }
    }

    // When no leaf exists, none of the paging table is written and only the script element below
    // is produced. In that case its count argument is 0 and its position argument is 1.
    if (hasExercises) {
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("id");
      output.WriteStringUnchecked("exercisePaging");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("N610_fright");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("table");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("tr");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("td");
      output.StartElementContentUnchecked();
      // The previous-page anchor has a void href, so it does nothing when followed. Any behaviour
      // must come from script that looks it up by its id.
      output.WriteStartElementUnchecked("a");
      output.WriteStartAttributeUnchecked("id");
      output.WriteStringUnchecked("buttonPrev");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("href");
      output.WriteStringUnchecked("javascript:void(0);");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("N610_pageNumBlockNav");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("positionable");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("<");
      output.WriteEndElementUnchecked("div");
      output.WriteEndElementUnchecked("div");
      output.WriteEndElementUnchecked("a");
      output.WriteEndElementUnchecked("td");
      output.WriteStartElementUnchecked("td");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("div");
      output.WriteStartAttributeUnchecked("id");
      output.WriteStringUnchecked("N610_numberSlide");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("N610_numberCover");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      // The block wrapper is written as raw markup, not through WriteStartElement, so the output
      // writer does not track it. It is closed and reopened only through the raw writes inside the
      // loop and the raw close after the count. Converting only one side to checked element calls
      // would leave the writer's element stack unbalanced.
      output.WriteRawUnchecked("<div class=\"N610_numberStuff\">");

      // Second walk. exerciseNumber is incremented before the link is written, so it is 1-based
      // and equals the link's position in the walk.
      int exerciseNumber = 0;
      rootNavigator = SyncToNavigator(rootNavigator, context);
      rootNavigator.MoveToRoot();
      siteIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      while (siteIterator.MoveNext()) {
        groupIterator.Create(siteIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        while (groupIterator.MoveNext()) {
          listIterator.Create(groupIterator.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
          while (listIterator.MoveNext()) {
            exerciseIterator.Create(listIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (exerciseIterator.MoveNext()) {
              exerciseNumber++;
              // Each link's title is a fixed prefix followed by the leaf's name92 attribute. A
              // missing attribute yields an empty string, not an error.
              output.WriteStartElementUnchecked("a");
              output.WriteStartAttributeUnchecked("title");
              output.WriteStringUnchecked("Ćwiczenie ");
              attributeNavigator = SyncToNavigator(attributeNavigator, exerciseIterator.Current);
              output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
              output.WriteEndAttributeUnchecked();
              output.WriteStartAttributeUnchecked("href");
              // The href becomes a loadExercise call with five single-quoted arguments. They are
              // the course name, then the name80, name81, name82 and name77 attributes, each empty
              // when absent. The attribute values are written as they are.
              output.WriteStringUnchecked("javascript:loadExercise('");

              // Course lookup. It goes from the document root down the name0/name20 path and takes
              // the string value of the first name21 child found. courseFound stops both loops at
              // the first hit. Only the first name21 child of each name20 element is tried. The
              // result does not depend on the current leaf, yet it is recomputed for every link.
              // It stays "" when nothing matches.
              string courseName = "";
              bool courseFound = false;
              courseNavigator = SyncToNavigator(courseNavigator, exerciseIterator.Current);
              courseNavigator.MoveToRoot();
              courseSiteIterator.Create(courseNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
              while (!courseFound && courseSiteIterator.MoveNext()) {
                courseIterator.Create(courseSiteIterator.Current, runtime.GetAtomizedName(20), runtime.GetAtomizedName(1));
                while (!courseFound && courseIterator.MoveNext()) {
                  courseNameIterator.Create(courseIterator.Current, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
                  if (courseNameIterator.MoveNext()) {
                    courseName = courseNameIterator.Current.Value;
                    courseFound = true;
                  }
                }
              }
              output.WriteStringUnchecked(courseName);
              output.WriteStringUnchecked("','");
              attributeNavigator = SyncToNavigator(attributeNavigator, exerciseIterator.Current);
              output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(80), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
              output.WriteStringUnchecked("','");
              attributeNavigator = SyncToNavigator(attributeNavigator, exerciseIterator.Current);
              output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(81), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
              output.WriteStringUnchecked("','");
              attributeNavigator = SyncToNavigator(attributeNavigator, exerciseIterator.Current);
              output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(82), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
              output.WriteStringUnchecked("','");
              attributeNavigator = SyncToNavigator(attributeNavigator, exerciseIterator.Current);
              output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(77), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
              output.WriteStringUnchecked("')");
              output.WriteEndAttributeUnchecked();
              // The block div gets a grey default background and the base class.
              output.WriteStartElementLocalName("div");
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("N610_pageNumBlock");
              output.WriteEndAttributeUnchecked();
              output.WriteStartAttributeUnchecked("style");
              output.WriteStringUnchecked("background-color:#cccccc;");
              output.WriteEndAttributeUnchecked();
              attributeNavigator = SyncToNavigator(attributeNavigator, exerciseIterator.Current);
              // The name93 attribute is converted to a number and compared with 1. For example "1"
              // or "1.0" matches, while "0", "" or a missing attribute does not. On a match a
              // second class and style pair is written, so this block carries the current-item
              // class and a red background.
              if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(93), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("N610_pageNumBlockCurrent");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("style");
                output.WriteStringUnchecked("background-color:#ff0000;");
                output.WriteEndAttributeUnchecked();
              }
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("div");
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("positionable");
              output.WriteEndAttributeUnchecked();
              output.StartElementContentUnchecked();
              // The visible text of the block is the name92 attribute again, the same value used
              // in the title.
              attributeNavigator = SyncToNavigator(attributeNavigator, exerciseIterator.Current);
              output.WriteStringUnchecked(!attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(92), runtime.GetAtomizedName(1)) ? "" : attributeNavigator.Value);
              output.WriteEndElementUnchecked("div");
              // Checked WriteEndElement closes the div opened with WriteStartElementLocalName. The
              // unchecked call that follows closes the anchor.
              output.WriteEndElement();
              output.WriteEndElementUnchecked("a");
              // After every pageSize-th link the raw block is closed and a new one opened. With 23
              // leaves and a size of 10, this happens after links 10 and 20, and the last block
              // holds links 21 to 23. With exactly 20 leaves, the block opened after link 20 stays
              // empty.
              if (XsltConvert.ToDouble(exerciseNumber) % XsltConvert.ToDouble(pageSize.Value) == 0d) {
                output.WriteRawUnchecked("</div>");
                output.WriteRawUnchecked("<div class=\"N610_numberStuff\">");
              }
            }
          }
        }
      }

      // Third walk. It only counts, and it reaches the same total as exerciseNumber.
      int exerciseCount = 0;
      rootNavigator = SyncToNavigator(rootNavigator, context);
      rootNavigator.MoveToRoot();
      siteIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      while (siteIterator.MoveNext()) {
        groupIterator.Create(siteIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        while (groupIterator.MoveNext()) {
          listIterator.Create(groupIterator.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
          while (listIterator.MoveNext()) {
            exerciseIterator.Create(listIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (exerciseIterator.MoveNext()) {
              exerciseCount = exerciseCount + 1;
            }
          }
        }
      }
      // When the count is an exact multiple of ten, the last iteration above has just opened an
      // empty block. An empty comment is written into it. The count walks the same path as the
      // link loop, so it equals the final exerciseNumber. The last block is closed either way.
      if (XsltConvert.ToDouble(exerciseCount) % XsltConvert.ToDouble(pageSize.Value) == 0d) {
        output.WriteStartComment();
        output.WriteEndComment();
      }
      // This raw close matches whichever raw block is open at this point: the first one, or the
      // last one opened by the rollover.
      output.WriteRawUnchecked("</div>");
      output.WriteEndElementUnchecked("div");
      output.WriteEndElementUnchecked("div");
      output.WriteEndElementUnchecked("td");
      output.WriteStartElementUnchecked("td");
      output.StartElementContentUnchecked();
      // The next-page anchor mirrors the previous-page anchor, with its own id and a ">" label.
      output.WriteStartElementUnchecked("a");
      output.WriteStartAttributeUnchecked("id");
      output.WriteStringUnchecked("buttonNext");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("href");
      output.WriteStringUnchecked("javascript:void(0);");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("N610_pageNumBlockNav");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("positionable");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked(">");
      output.WriteEndElementUnchecked("div");
      output.WriteEndElementUnchecked("div");
      output.WriteEndElementUnchecked("a");
      output.WriteEndElementUnchecked("td");
      output.WriteEndElementUnchecked("tr");
      output.WriteEndElementUnchecked("table");
      // Checked WriteEndElement closes the outer paging div started with
      // WriteStartElementLocalName.
      output.WriteEndElement();
    }

    // The script element is written on the outer output. The next call rebinds output to a
    // temporary fragment builder, so writes made up to EndRtfConstruction go into that fragment
    // and not into the script.
    output.WriteStartElementLocalName("script");
    output.WriteStartAttributeUnchecked("type");
    output.WriteStringUnchecked("text/javascript");
    output.WriteEndAttributeUnchecked();
    runtime.StartRtfConstruction("file:///c:/Projects/Portal/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Breadcrumb.xsl", out output);
    // Fourth walk. It computes 1-based positions in the same order as the links. Every leaf whose
    // name93 attribute converts to 1 has its position appended as text. With a single match at the
    // 7th leaf, the fragment's value is "7".
    int position = 0;
    rootNavigator = SyncToNavigator(rootNavigator, context);
    rootNavigator.MoveToRoot();
    siteIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    while (siteIterator.MoveNext()) {
      groupIterator.Create(siteIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (groupIterator.MoveNext()) {
        listIterator.Create(groupIterator.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
        while (listIterator.MoveNext()) {
          exerciseIterator.Create(listIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
          while (exerciseIterator.MoveNext()) {
            position++;
            attributeNavigator = SyncToNavigator(attributeNavigator, exerciseIterator.Current);
            // Positions are formatted through XsltConvert.ToString on a double, so 7 becomes "7"
            // with no decimal part.
            if (attributeNavigator.MoveToAttribute(runtime.GetAtomizedName(93), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(attributeNavigator.Value) == 1d) {
              output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(position)));
            }
          }
        }
      }
    }
    // EndRtfConstruction hands back the finished fragment and restores output to the writer that
    // holds the open script element. The writes that follow therefore land inside the script.
    XPathNavigator currentPosition = runtime.EndRtfConstruction(out output);
    // The two blocks below test opposite conditions on a value neither one changes, so exactly one
    // of them runs. Non-empty: the call receives the page size, the total from a fifth walk, and
    // the collected position text.
    if (currentPosition.Value.Length > 0) {
      output.WriteString("\n        setupBreadcrumbNavigation(");
      output.WriteStringUnchecked(pageSize.Value);
      output.WriteStringUnchecked(", ");
      int totalCount = 0;
      rootNavigator = SyncToNavigator(rootNavigator, context);
      rootNavigator.MoveToRoot();
      siteIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      while (siteIterator.MoveNext()) {
        groupIterator.Create(siteIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        while (groupIterator.MoveNext()) {
          listIterator.Create(groupIterator.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
          while (listIterator.MoveNext()) {
            exerciseIterator.Create(listIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (exerciseIterator.MoveNext()) {
              totalCount = totalCount + 1;
            }
          }
        }
      }
      output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(totalCount)));
      output.WriteStringUnchecked(", ");
      output.WriteStringUnchecked(currentPosition.Value);
      output.WriteStringUnchecked(");\n      ");
    }
    // Empty, meaning no leaf matched or no leaf exists: the same call is written with the position
    // fixed at 1. With no leaves at all the result is setupBreadcrumbNavigation(10, 0, 1).
    if (currentPosition.Value.Length == 0) {
      output.WriteString("\n        setupBreadcrumbNavigation(");
      output.WriteStringUnchecked(pageSize.Value);
      output.WriteStringUnchecked(", ");
      int totalCount = 0;
      rootNavigator = SyncToNavigator(rootNavigator, context);
      rootNavigator.MoveToRoot();
      siteIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      while (siteIterator.MoveNext()) {
        groupIterator.Create(siteIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
        while (groupIterator.MoveNext()) {
          listIterator.Create(groupIterator.Current, runtime.GetAtomizedName(85), runtime.GetAtomizedName(1));
          while (listIterator.MoveNext()) {
            exerciseIterator.Create(listIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (exerciseIterator.MoveNext()) {
              totalCount = totalCount + 1;
            }
          }
        }
      }
      output.WriteStringUnchecked(XsltConvert.ToString(XsltConvert.ToDouble(totalCount)));
      output.WriteStringUnchecked(", 1);\n      ");
    }
    // Closes the script element. It was opened with the checked start call on the outer writer.
    output.WriteEndElement();
  }
  /// <summary>
  /// Dispatches the node to one handler by number. The number comes from the node kind, its
  /// qualified name and the shape of its content. The chosen handler is called with the same
  /// runtime and node, and the method returns right after it. Only nodes with no matching number
  /// fall to the default case. That case recurses into children for root and element nodes and
  /// writes text for attribute, text and whitespace nodes, the way XSLT built-in template rules do.
  /// </summary>
  static void fb(XmlQueryRuntime runtime, XPathNavigator context)
  {
    NodeKindContentIterator elementChildren = new NodeKindContentIterator();
    NodeKindContentIterator textChildren = new NodeKindContentIterator();
    AttributeIterator attributes = new AttributeIterator();
    ContentIterator children = new ContentIterator();
    XmlQueryOutput output = runtime.Output;
    int templateIndex;
    bool hasStructureOnly;
    bool hasTextOnly;
    if (context.NodeType == XPathNodeType.Element) {
      int nameMatch = runtime.IsQNameEqual(context, 50, 1) ? 63 : runtime.IsQNameEqual(context, 48, 1) ? 62 : runtime.IsQNameEqual(context, 127, 1) ? 61 : runtime.IsQNameEqual(context, 128, 1) ? 60 : runtime.IsQNameEqual(context, 129, 1) ? 59 : runtime.IsQNameEqual(context, 130, 1) ? 58 : runtime.IsQNameEqual(context, 131, 1) ? 57 : runtime.IsQNameEqual(context, 132, 1) ? 56 : runtime.IsQNameEqual(context, 133, 1) ? 55 : runtime.IsQNameEqual(context, 4, 1) ? 54 : runtime.IsQNameEqual(context, 2, 1) ? 53 : runtime.IsQNameEqual(context, 134, 1) ? 52 : runtime.IsQNameEqual(context, 135, 1) ? 51 : -1;
      if (nameMatch > 50) {
        templateIndex = nameMatch;
      }
      else {
        // Structure test. The element counts as "structure only" when it has a child element, or
        // failing that at least one attribute, and no text child. It then gets 50. For example, <x
        // a="1"/> and <x><y/></x> both give 50.
        elementChildren.Create(context, XPathNodeType.Element);
        hasStructureOnly = elementChildren.MoveNext();
        if (!hasStructureOnly) {
          attributes.Create(context);
          hasStructureOnly = attributes.MoveNext();
        }
        if (hasStructureOnly) {
          textChildren.Create(context, XPathNodeType.Text);
          hasStructureOnly = !textChildren.MoveNext();
        }
        if (hasStructureOnly) {
          templateIndex = 50;
        }
        else {
          // Text-only test. A text child and no child element gives 49. <x>hi</x> and <x
          // a="1">hi</x> both give 49. An element with both text and element children passes
          // neither test and goes deeper into the chain.
          textChildren.Create(context, XPathNodeType.Text);
          hasTextOnly = textChildren.MoveNext();
          if (hasTextOnly) {
            elementChildren.Create(context, XPathNodeType.Element);
            hasTextOnly = !elementChildren.MoveNext();
          }
          if (hasTextOnly) {
            templateIndex = 49;
          }
          else if (nameMatch > 34) {
            templateIndex = nameMatch;
          }
          else {
            // These nested levels repeat the same structure and text-only tests against lower
            // thresholds, assigning 34/33, then 18/17, then 2/1. The nameMatch comparisons between
            // them decide whether a name hit is used instead.
            elementChildren.Create(context, XPathNodeType.Element);
            hasStructureOnly = elementChildren.MoveNext();
            if (!hasStructureOnly) {
              attributes.Create(context);
              hasStructureOnly = attributes.MoveNext();
            }
            if (hasStructureOnly) {
              textChildren.Create(context, XPathNodeType.Text);
              hasStructureOnly = !textChildren.MoveNext();
            }
            if (hasStructureOnly) {
              templateIndex = 34;
            }
            else {
              textChildren.Create(context, XPathNodeType.Text);
              hasTextOnly = textChildren.MoveNext();
              if (hasTextOnly) {
                elementChildren.Create(context, XPathNodeType.Element);
                hasTextOnly = !elementChildren.MoveNext();
              }
              if (hasTextOnly) {
                templateIndex = 33;
              }
              else if (nameMatch > 18) {
                templateIndex = nameMatch;
              }
              else {
                elementChildren.Create(context, XPathNodeType.Element);
                hasStructureOnly = elementChildren.MoveNext();
                if (!hasStructureOnly) {
                  attributes.Create(context);
                  hasStructureOnly = attributes.MoveNext();
                }
                if (hasStructureOnly) {
                  textChildren.Create(context, XPathNodeType.Text);
                  hasStructureOnly = !textChildren.MoveNext();
                }
                if (hasStructureOnly) {
                  templateIndex = 18;
                }
                else {
                  textChildren.Create(context, XPathNodeType.Text);
                  hasTextOnly = textChildren.MoveNext();
                  if (hasTextOnly) {
                    elementChildren.Create(context, XPathNodeType.Element);
                    hasTextOnly = !elementChildren.MoveNext();
                  }
                  if (hasTextOnly) {
                    templateIndex = 17;
                  }
                  else if (nameMatch > 2) {
                    templateIndex = nameMatch;
                  }
                  else {
                    elementChildren.Create(context, XPathNodeType.Element);
                    hasStructureOnly = elementChildren.MoveNext();
                    if (!hasStructureOnly) {
                      attributes.Create(context);
                      hasStructureOnly = attributes.MoveNext();
                    }
                    if (hasStructureOnly) {
                      textChildren.Create(context, XPathNodeType.Text);
                      hasStructureOnly = !textChildren.MoveNext();
                    }
                    if (hasStructureOnly) {
                      templateIndex = 2;
                    }
                    else {
                      textChildren.Create(context, XPathNodeType.Text);
                      hasTextOnly = textChildren.MoveNext();
                      if (hasTextOnly) {
                        elementChildren.Create(context, XPathNodeType.Element);
                        hasTextOnly = !elementChildren.MoveNext();
                      }
                      if (hasTextOnly) {
                        templateIndex = 1;
                      }
                      else {
                        templateIndex = nameMatch <= -1 ? -1 : nameMatch;
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    else {
      // Non-elements do no name tests. Attributes get 48, the root gets 64, and text, comments,
      // whitespace and other kinds get -1, so they take the default branch.
      templateIndex = context.NodeType == XPathNodeType.Attribute ? 48 : (context.NodeType == XPathNodeType.Root ? 64 : -1);
    }
    // Each case calls one handler and returns. Several numbers share a handler, such as 8–10,
    // 24–26, 40–42 and 56–58. Some handlers also take fixed integer arguments, whose meaning is
    // set in those handlers.
    switch (templateIndex) {
      case 0: {
        cy(runtime, context);
        return;
      }
      case 1: {
        cv(runtime, context);
        return;
      }
      case 2: {
        cx(runtime, context);
        return;
      }
      case 3: {
        ck(runtime, context, 1, 0, 0, 0);
        return;
      }
      case 4: {
        cl(runtime, context, 1, 0, 0);
        return;
      }
      case 5: {
        cm(runtime, context, 1, 0, 0);
        return;
      }
      case 6: {
        cn(runtime, context, 1, 0, 0, 0);
        return;
      }
      case 7: {
        co(runtime, context);
        return;
      }
      case 8: {
        cp(runtime, context);
        return;
      }
      case 9: {
        cp(runtime, context);
        return;
      }
      case 10: {
        cp(runtime, context);
        return;
      }
      case 11: {
        cq(runtime, context);
        return;
      }
      case 12: {
        cr(runtime, context);
        return;
      }
      case 13: {
        cs(runtime, context);
        return;
      }
      case 14: {
        ct(runtime, context);
        return;
      }
      case 15: {
        cu(runtime, context);
        return;
      }
      case 16: {
        cf(runtime, context);
        return;
      }
      case 17: {
        cd(runtime, context);
        return;
      }
      case 18: {
        ce(runtime, context);
        return;
      }
      case 19: {
        bq(runtime, context, 1, 0, 0, 0);
        return;
      }
      case 20: {
        br(runtime, context, 1, 0, 0);
        return;
      }
      case 21: {
        bs(runtime, context, 1, 0, 0);
        return;
      }
      case 22: {
        bt(runtime, context, 1, 0, 0, 0);
        return;
      }
      case 23: {
        bu(runtime, context);
        return;
      }
      case 24: {
        bv(runtime, context);
        return;
      }
      case 25: {
        bv(runtime, context);
        return;
      }
      case 26: {
        bv(runtime, context);
        return;
      }
      case 27: {
        bx(runtime, context);
        return;
      }
      case 28: {
        bz(runtime, context);
        return;
      }
      case 29: {
        ca(runtime, context);
        return;
      }
      case 30: {
        cb(runtime, context);
        return;
      }
      case 31: {
        cc(runtime, context);
        return;
      }
      case 32: {
        bf(runtime, context);
        return;
      }
      case 33: {
        bd(runtime, context);
        return;
      }
      case 34: {
        be(runtime, context);
        return;
      }
      case 35: {
        ar(runtime, context, 1, 0, 0, 0);
        return;
      }
      case 36: {
        at(runtime, context, 1, 0, 0);
        return;
      }
      case 37: {
        au(runtime, context, 1, 0, 0);
        return;
      }
      case 38: {
        av(runtime, context, 1, 0, 0, 0);
        return;
      }
      case 39: {
        aw(runtime, context);
        return;
      }
      case 40: {
        ax(runtime, context);
        return;
      }
      case 41: {
        ax(runtime, context);
        return;
      }
      case 42: {
        ax(runtime, context);
        return;
      }
      case 43: {
        ay(runtime, context);
        return;
      }
      case 44: {
        az(runtime, context);
        return;
      }
      case 45: {
        ba(runtime, context);
        return;
      }
      case 46: {
        bb(runtime, context);
        return;
      }
      case 47: {
        bc(runtime, context);
        return;
      }
      case 48: {
        af(runtime, context);
        return;
      }
      case 49: {
        ad(runtime, context);
        return;
      }
      case 50: {
        ae(runtime, context);
        return;
      }
      case 51: {
        o(runtime, context, 1, 0, 0, 0);
        return;
      }
      case 52: {
        p(runtime, context, 1, 0, 0);
        return;
      }
      case 53: {
        q(runtime, context, 1, 0, 0);
        return;
      }
      case 54: {
        r(runtime, context, 1, 0, 0, 0);
        return;
      }
      case 55: {
        s(runtime, context);
        return;
      }
      case 56: {
        t(runtime, context);
        return;
      }
      case 57: {
        t(runtime, context);
        return;
      }
      case 58: {
        t(runtime, context);
        return;
      }
      case 59: {
        u(runtime, context);
        return;
      }
      case 60: {
        v(runtime, context);
        return;
      }
      case 61: {
        w(runtime, context);
        return;
      }
      case 62: {
        y(runtime, context);
        return;
      }
      case 63: {
        z(runtime, context);
        return;
      }
      case 64: {
        b(runtime, context);
        return;
      }
      // Default handling for a node that no handler claims.
      default: {
        // 508 sets the bits for XPathNodeType values 2 through 8, from Attribute to Comment. A
        // zero result therefore means Root or Element, and those recurse through fb into every
        // child in document order.
        if (((1 << (int) context.NodeType) & 508) == 0) {
          children.Create(context);
          while (children.MoveNext()) {
            fb(runtime, children.Current);
          }
        }
        else {
          // 395 sets the bits for Root, Element, Namespace, ProcessingInstruction and Comment. Of
          // the kinds that reach this branch, only Attribute, Text, SignificantWhitespace and
          // Whitespace write their value, and the rest produce nothing.
          if (((1 << (int) context.NodeType) & 395) == 0) {
            output.WriteString(context.Value);
          }
        }
        return;
      }
    }
  }
  /// <summary>
  /// Returns a fragment holding two plec elements with ID 0 and ID 1, each with a fixed Name. It is
  /// built on the first call and stored in global slot 0. Later calls return the stored navigator
  /// without rebuilding it.
  /// </summary>
  static XPathNavigator plec_list(XmlQueryRuntime runtime)
  {
    int globalIndex = 0;
    // IsGlobalComputed guards the build, so the fragment is constructed at most once per runtime.
    // Changing globalIndex would collide with whatever other global uses that slot.
    if (!runtime.IsGlobalComputed(globalIndex)) {
      XmlQueryOutput output;
      // The fragment is written to a fresh output from StartRtfConstruction. EndRtfConstruction
      // below must be called with that same variable, or the fragment is never finished.
      runtime.StartRtfConstruction(@"file:///c:/Projects/Portal/PL/WebApplication/ResorcesProjects/portal/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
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
      // The value is stored before it is read back, so the return line also works on the first
      // call.
      runtime.SetGlobalValue(globalIndex, runtime.EndRtfConstruction(out output));
    }
    return (XPathNavigator) runtime.GetGlobalValue(globalIndex);
  }
}
