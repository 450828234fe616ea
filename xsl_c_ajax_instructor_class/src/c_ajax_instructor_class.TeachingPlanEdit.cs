      public static partial class c_ajax_instructor_class {

        /// <summary>
        /// Writes a three-column HTML table into runtime.Output for the document that context
        /// belongs to. The header and footer are fixed. The body is filled by four passes over the
        /// same element tree, each starting again from the document root, so rows appear grouped by
        /// kind in a fixed order: every start row, then every end row, then every level row, then
        /// every competence row. An element whose flag attributes match in more than one pass gets
        /// one row in each matching group. If no element matches, tbody is written empty while
        /// thead and tfoot still appear.
        /// </summary>
        private static void TeachingPlanEditTemplate(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Xml.XPath.XPathNavigator context) {
          // Each pass has its own root navigator, its own three nested iterators and its own
          // scratch navigators, so a walk in one pass never moves a position used by another. The
          // start set is read only by the first loop.
          global::System.Xml.Xsl.Runtime.ElementContentIterator startCourses = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator startRoot = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator startProperties = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator startIntroductions = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator startFlag = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator startTitle = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator startChecked = default(global::System.Xml.XPath.XPathNavigator);
          // The end set mirrors the start set and is read only by the second pass. Its flag
          // attribute differs, but its title and checked lookups use the same names as the start
          // pass.
          global::System.Xml.Xsl.Runtime.ElementContentIterator endCourses = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator endRoot = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator endProperties = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator endIntroductions = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator endFlag = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator endTitle = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator endChecked = default(global::System.Xml.XPath.XPathNavigator);
          // The level set drives the third pass, which differs from the others only in the flag
          // attribute it tests, its fixed label and its fixed checkbox name.
          global::System.Xml.Xsl.Runtime.ElementContentIterator levelCourses = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator levelRoot = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator levelProperties = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator levelIntroductions = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator levelFlag = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator levelTitle = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator levelChecked = default(global::System.Xml.XPath.XPathNavigator);
          // The competence set has three extra navigators: one for the first-column text, and two
          // that read the same attribute, once for the checkbox name and once for its id.
          global::System.Xml.Xsl.Runtime.ElementContentIterator competenceCourses = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator competenceRoot = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator competenceProperties = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator competenceIntroductions = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator competenceFlag = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator competenceName = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator competenceTitle = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator competenceLoginForName = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator competenceLoginForId = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.XPath.XPathNavigator competenceChecked = default(global::System.Xml.XPath.XPathNavigator);
          // All markup goes through this one XmlQueryOutput, and its calls depend on order.
          // Attributes for an element can only be written after its start tag and before
          // StartElementContentUnchecked, and every start must be matched by an end in nesting
          // order.
          global::System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
          // The table opened here with WriteStartElementLocalName is closed by the unnamed
          // WriteEndElement at the end of the method, so anything added after tfoot must come
          // before that call.
          output.WriteStartElementLocalName(@"table");
            output.WriteStartAttributeUnchecked(@"class");
              output.WriteStringUnchecked(@"adm_table_list");
            output.WriteEndAttributeUnchecked();
            // cellpadding and cellspacing are both written as "0", and all three table attributes
            // must come before StartElementContentUnchecked ends the attribute list.
            output.WriteStartAttributeUnchecked(@"cellpadding");
              output.WriteStringUnchecked(@"0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked(@"cellspacing");
              output.WriteStringUnchecked(@"0");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            // The header row holds three fixed labels. They line up with the three td cells each
            // body row writes and with the colspan of 3 in the footer.
            output.WriteStartElementUnchecked(@"thead");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked(@"tr");
                output.StartElementContentUnchecked();
                // The first two header cells carry class "right", as do the first two cells of
                // every body row; the third column never gets a class.
                output.WriteStartElementUnchecked(@"th");
                    output.WriteStartAttributeUnchecked(@"class");
                      output.WriteStringUnchecked(@"right");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(@"Rodzaj kursu");
                  output.WriteEndElementUnchecked(@"th");
                  output.WriteStartElementUnchecked(@"th");
                    output.WriteStartAttributeUnchecked(@"class");
                      output.WriteStringUnchecked(@"right");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(@"Nazwa kursu");
                  output.WriteEndElementUnchecked(@"th");
                  // The third header cell has no class and heads the checkbox column.
                  output.WriteStartElementUnchecked(@"th");
                    output.StartElementContentUnchecked();
                    output.WriteStringUnchecked(@"Włączone");
                  output.WriteEndElementUnchecked(@"th");
                output.WriteEndElementUnchecked(@"tr");
              output.WriteEndElementUnchecked(@"thead");
            // tbody is opened with the LocalName variant and stays open across all four passes;
            // the unnamed WriteEndElement after the competence pass closes it. A row is added only
            // when that pass's flag test succeeds.
            output.WriteStartElementLocalName(@"tbody");
            // Each pass repositions from context to the document root, so the rows do not depend
            // on which node the template was called for.
            startRoot = SyncToNavigator(startRoot, context);
            // MoveToRoot goes to the root node, not to an element. The iterator below then lists
            // the root's child elements, which in a well-formed document is just the document
            // element, and only if its name is 0.
            startRoot.MoveToRoot();
            // Lists the root's child elements matching name 0 in namespace 1. The same pair opens
            // all four passes and FirstNestedLogin, so they all start from the same top-level
            // elements.
            startCourses.Create(startRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            // MoveNext returns false once no further matching child exists, which ends the pass.
            // When nothing matches, the loop body never runs.
            while (startCourses.MoveNext()) {
              // For each top-level element, this walks its children named 13 and then, in the next
              // iterator, their children named 14. Rows come from these third-level elements, in
              // document order.
              startProperties.Create(startCourses.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
              while (startProperties.MoveNext()) {
                // The innermost iterator is recreated for each parent, so it restarts from that
                // parent's first child every time.
                startIntroductions.Create(startProperties.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                while (startIntroductions.MoveNext()) {
                  // The scratch navigator is repositioned on the current third-level element
                  // before each attribute probe. A successful MoveToAttribute leaves the navigator
                  // on the attribute, so the next probe has to start from the element again.
                  startFlag = SyncToNavigator(startFlag, startIntroductions.Current);
                  // The row is written only when flag attribute 15 exists and compares numerically
                  // equal to 1. A missing attribute skips the element without output.
                  if (startFlag.MoveToAttribute(runtime.GetAtomizedName(15), runtime.GetAtomizedName(1))) {
                    if (global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(startFlag.Value) == 1) {
                      // Each row is opened with the LocalName variant and closed by the unnamed
                      // WriteEndElement after its third cell.
                      output.WriteStartElementLocalName(@"tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked(@"td");
                          output.WriteStartAttributeUnchecked(@"class");
                            output.WriteStringUnchecked(@"right");
                          output.WriteEndAttributeUnchecked();
                          output.StartElementContentUnchecked();
                          // In this pass the first column is a fixed label; only the competence
                          // pass takes that text from the element.
                          output.WriteStringUnchecked(@"Kurs początkowy");
                        output.WriteEndElementUnchecked(@"td");
                        output.WriteStartElementUnchecked(@"td");
                          output.WriteStartAttributeUnchecked(@"class");
                            output.WriteStringUnchecked(@"right");
                          output.WriteEndAttributeUnchecked();
                          output.StartElementContentUnchecked();
                          // The second column shows attribute 16 of the element. When the
                          // attribute is missing, the ternary falls back to an empty string, so
                          // the cell is still written but left blank and the row keeps its three
                          // cells.
                          output.WriteStringUnchecked((!(startTitle = SyncToNavigator(startTitle, startIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) ? global::System.Convert.ToString(@"") : startTitle.Value);
                        output.WriteEndElementUnchecked(@"td");
                        output.WriteStartElementUnchecked(@"td");
                          output.StartElementContentUnchecked();
                          // The checkbox always carries value 1. Its name and id are the same
                          // fixed string for every element this pass matches.
                          output.WriteStartElementUnchecked(@"input");
                              output.WriteStartAttributeUnchecked(@"type");
                                output.WriteStringUnchecked(@"checkbox");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"name");
                                output.WriteStringUnchecked(@"cmb_StartKnowledgeTest");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"id");
                                output.WriteStringUnchecked(@"cmb_StartKnowledgeTest");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"value");
                                output.WriteStringUnchecked(@"1");
                              output.WriteEndAttributeUnchecked();
                              // The checked attribute is added only when attribute 17 exists and
                              // is numerically 1. The && short-circuits, so Value is read only
                              // after a successful move. This must run before
                              // StartElementContentUnchecked, which closes the input's attribute
                              // list.
                              if ((startChecked = SyncToNavigator(startChecked, startIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(17), runtime.GetAtomizedName(1)) && (global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(startChecked.Value) == 1)) {
                                  output.WriteStartAttributeUnchecked(@"checked");
                                    output.WriteStringUnchecked(@"checked");
                                  output.WriteEndAttributeUnchecked();
                                }
                              // Closes the input's attribute list; the input has no content, so it
                              // is ended right after.
                              output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked(@"input");
                          output.WriteEndElementUnchecked(@"td");
                        // Closes the row opened with WriteStartElementLocalName; tbody stays open
                        // for the next row.
                        output.WriteEndElement();
                    }
                  }
                }
              }
            }
            // The second pass repeats the same walk with names 0, 13 and 14, so it visits the same
            // third-level elements again. Only the flag attribute, the label and the checkbox name
            // differ from the first pass.
            endRoot = SyncToNavigator(endRoot, context);
            endRoot.MoveToRoot();
            endCourses.Create(endRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (endCourses.MoveNext()) {
              endProperties.Create(endCourses.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
              while (endProperties.MoveNext()) {
                endIntroductions.Create(endProperties.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                while (endIntroductions.MoveNext()) {
                  endFlag = SyncToNavigator(endFlag, endIntroductions.Current);
                  // Flag attribute 18 decides this group; as before, an element without it is
                  // skipped.
                  if (endFlag.MoveToAttribute(runtime.GetAtomizedName(18), runtime.GetAtomizedName(1))) {
                    // Only a value that converts numerically to 1 passes; NaN from non-numeric
                    // text never does.
                    if (global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(endFlag.Value) == 1) {
                      output.WriteStartElementLocalName(@"tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked(@"td");
                          output.WriteStartAttributeUnchecked(@"class");
                            output.WriteStringUnchecked(@"right");
                          output.WriteEndAttributeUnchecked();
                          output.StartElementContentUnchecked();
                          // The fixed label for this group fills the first column.
                          output.WriteStringUnchecked(@"Kurs końcowy");
                        output.WriteEndElementUnchecked(@"td");
                        output.WriteStartElementUnchecked(@"td");
                          output.WriteStartAttributeUnchecked(@"class");
                            output.WriteStringUnchecked(@"right");
                          output.WriteEndAttributeUnchecked();
                          output.StartElementContentUnchecked();
                          // The title comes from the same attribute 16 as in the first pass and is
                          // blank when the attribute is absent.
                          output.WriteStringUnchecked((!(endTitle = SyncToNavigator(endTitle, endIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) ? global::System.Convert.ToString(@"") : endTitle.Value);
                        output.WriteEndElementUnchecked(@"td");
                        output.WriteStartElementUnchecked(@"td");
                          output.StartElementContentUnchecked();
                          output.WriteStartElementUnchecked(@"input");
                              output.WriteStartAttributeUnchecked(@"type");
                                output.WriteStringUnchecked(@"checkbox");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"name");
                                // This group's checkbox name and id are fixed and written the same
                                // way for every matching element.
                                output.WriteStringUnchecked(@"cmb_EndKnowledgeTest");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"id");
                                output.WriteStringUnchecked(@"cmb_EndKnowledgeTest");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"value");
                                output.WriteStringUnchecked(@"1");
                              output.WriteEndAttributeUnchecked();
                              // Same checked rule as the first pass: attribute 17 present and
                              // numerically 1.
                              if ((endChecked = SyncToNavigator(endChecked, endIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(17), runtime.GetAtomizedName(1)) && (global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(endChecked.Value) == 1)) {
                                  output.WriteStartAttributeUnchecked(@"checked");
                                    output.WriteStringUnchecked(@"checked");
                                  output.WriteEndAttributeUnchecked();
                                }
                              output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked(@"input");
                          output.WriteEndElementUnchecked(@"td");
                        // Ends this row; tbody stays open.
                        output.WriteEndElement();
                    }
                  }
                }
              }
            }
            // The third pass repeats the same walk from the root.
            levelRoot = SyncToNavigator(levelRoot, context);
            levelRoot.MoveToRoot();
            levelCourses.Create(levelRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (levelCourses.MoveNext()) {
              levelProperties.Create(levelCourses.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
              while (levelProperties.MoveNext()) {
                levelIntroductions.Create(levelProperties.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                while (levelIntroductions.MoveNext()) {
                  levelFlag = SyncToNavigator(levelFlag, levelIntroductions.Current);
                  // Flag attribute 19 selects the elements for this group.
                  if (levelFlag.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
                    if (global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(levelFlag.Value) == 1) {
                      output.WriteStartElementLocalName(@"tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked(@"td");
                          output.WriteStartAttributeUnchecked(@"class");
                            output.WriteStringUnchecked(@"right");
                          output.WriteEndAttributeUnchecked();
                          output.StartElementContentUnchecked();
                          // The fixed label for this group fills the first column.
                          output.WriteStringUnchecked(@"Kurs wiedzy");
                        output.WriteEndElementUnchecked(@"td");
                        output.WriteStartElementUnchecked(@"td");
                          output.WriteStartAttributeUnchecked(@"class");
                            output.WriteStringUnchecked(@"right");
                          output.WriteEndAttributeUnchecked();
                          output.StartElementContentUnchecked();
                          // The title again comes from attribute 16, with an empty cell when it is
                          // missing.
                          output.WriteStringUnchecked((!(levelTitle = SyncToNavigator(levelTitle, levelIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) ? global::System.Convert.ToString(@"") : levelTitle.Value);
                        output.WriteEndElementUnchecked(@"td");
                        output.WriteStartElementUnchecked(@"td");
                          output.StartElementContentUnchecked();
                          output.WriteStartElementUnchecked(@"input");
                              output.WriteStartAttributeUnchecked(@"type");
                                output.WriteStringUnchecked(@"checkbox");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"name");
                                // This group's checkbox has a fixed name and id.
                                output.WriteStringUnchecked(@"cmb_AdvancedLevelTest");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"id");
                                output.WriteStringUnchecked(@"cmb_AdvancedLevelTest");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"value");
                                output.WriteStringUnchecked(@"1");
                              output.WriteEndAttributeUnchecked();
                              // Checked uses the shared attribute 17 rule.
                              if ((levelChecked = SyncToNavigator(levelChecked, levelIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(17), runtime.GetAtomizedName(1)) && (global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(levelChecked.Value) == 1)) {
                                  output.WriteStartAttributeUnchecked(@"checked");
                                    output.WriteStringUnchecked(@"checked");
                                  output.WriteEndAttributeUnchecked();
                                }
                              output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked(@"input");
                          output.WriteEndElementUnchecked(@"td");
                        output.WriteEndElement();
                    }
                  }
                }
              }
            }
            // The fourth pass repeats the walk. Unlike the other three, it takes both the
            // first-column text and the checkbox name suffix from the element.
            competenceRoot = SyncToNavigator(competenceRoot, context);
            competenceRoot.MoveToRoot();
            competenceCourses.Create(competenceRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (competenceCourses.MoveNext()) {
              competenceProperties.Create(competenceCourses.Current, runtime.GetAtomizedName(13), runtime.GetAtomizedName(1));
              while (competenceProperties.MoveNext()) {
                competenceIntroductions.Create(competenceProperties.Current, runtime.GetAtomizedName(14), runtime.GetAtomizedName(1));
                while (competenceIntroductions.MoveNext()) {
                  competenceFlag = SyncToNavigator(competenceFlag, competenceIntroductions.Current);
                  // Flag attribute 20 selects the competence rows.
                  if (competenceFlag.MoveToAttribute(runtime.GetAtomizedName(20), runtime.GetAtomizedName(1))) {
                    // Same numeric test: only a value equal to 1 produces a row.
                    if (global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(competenceFlag.Value) == 1) {
                      output.WriteStartElementLocalName(@"tr");
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked(@"td");
                          output.WriteStartAttributeUnchecked(@"class");
                            output.WriteStringUnchecked(@"right");
                          output.WriteEndAttributeUnchecked();
                          output.StartElementContentUnchecked();
                          // The first column shows attribute 21 of the element and is blank when
                          // that attribute is missing.
                          output.WriteStringUnchecked((!(competenceName = SyncToNavigator(competenceName, competenceIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1))) ? global::System.Convert.ToString(@"") : competenceName.Value);
                        output.WriteEndElementUnchecked(@"td");
                        output.WriteStartElementUnchecked(@"td");
                          output.WriteStartAttributeUnchecked(@"class");
                            output.WriteStringUnchecked(@"right");
                          output.WriteEndAttributeUnchecked();
                          output.StartElementContentUnchecked();
                          // The second column uses title attribute 16, like the other passes.
                          output.WriteStringUnchecked((!(competenceTitle = SyncToNavigator(competenceTitle, competenceIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(16), runtime.GetAtomizedName(1))) ? global::System.Convert.ToString(@"") : competenceTitle.Value);
                        output.WriteEndElementUnchecked(@"td");
                        output.WriteStartElementUnchecked(@"td");
                          output.StartElementContentUnchecked();
                          output.WriteStartElementUnchecked(@"input");
                              output.WriteStartAttributeUnchecked(@"type");
                                output.WriteStringUnchecked(@"checkbox");
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"name");
                                // The name is the fixed prefix followed by attribute 11 of the
                                // element. For an element whose attribute 11 is "7", the name
                                // becomes cmb_CompetenceCourse_7. Without that attribute the name
                                // is just the prefix.
                                output.WriteStringUnchecked(@"cmb_CompetenceCourse_");
                              output.WriteStringUnchecked((!(competenceLoginForName = SyncToNavigator(competenceLoginForName, competenceIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) ? global::System.Convert.ToString(@"") : competenceLoginForName.Value);
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"id");
                                output.WriteStringUnchecked(@"cmb_CompetenceCourse_");
                              // The id is built the same way from the same attribute through a
                              // separate navigator, so the name and id of a row always end with
                              // the same suffix.
                              output.WriteStringUnchecked((!(competenceLoginForId = SyncToNavigator(competenceLoginForId, competenceIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1))) ? global::System.Convert.ToString(@"") : competenceLoginForId.Value);
                              output.WriteEndAttributeUnchecked();
                              output.WriteStartAttributeUnchecked(@"value");
                                output.WriteStringUnchecked(@"1");
                              output.WriteEndAttributeUnchecked();
                              // Same checked rule: attribute 17 present and numerically 1.
                              if ((competenceChecked = SyncToNavigator(competenceChecked, competenceIntroductions.Current)).MoveToAttribute(runtime.GetAtomizedName(17), runtime.GetAtomizedName(1)) && (global::System.Xml.Xsl.Runtime.XsltConvert.ToDouble(competenceChecked.Value) == 1)) {
                                  output.WriteStartAttributeUnchecked(@"checked");
                                    output.WriteStringUnchecked(@"checked");
                                  output.WriteEndAttributeUnchecked();
                                }
                              output.StartElementContentUnchecked();
                            output.WriteEndElementUnchecked(@"input");
                          output.WriteEndElementUnchecked(@"td");
                        // Ends the competence row.
                        output.WriteEndElement();
                    }
                  }
                }
              }
            }
            // Closes the tbody opened before the first pass. It must come after all four passes
            // and before tfoot is started.
            output.WriteEndElement();
            // The footer is a single row whose one cell holds a bar of link buttons.
            output.WriteStartElementUnchecked(@"tfoot");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked(@"tr");
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked(@"td");
                    // A colspan of 3 matches the three columns, so the button bar spans the full
                    // table width.
                    output.WriteStartAttributeUnchecked(@"colspan");
                      output.WriteStringUnchecked(@"3");
                    output.WriteEndAttributeUnchecked();
                    output.StartElementContentUnchecked();
                    // Each button is an anchor with href "#"; its action lives entirely in its
                    // onclick script.
                    output.WriteStartElementUnchecked(@"div");
                        output.WriteStartAttributeUnchecked(@"class");
                          output.WriteStringUnchecked(@"bottomButtons");
                        output.WriteEndAttributeUnchecked();
                        output.StartElementContentUnchecked();
                        output.WriteStartElementUnchecked(@"a");
                            output.WriteStartAttributeUnchecked(@"href");
                              output.WriteStringUnchecked(@"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"class");
                              output.WriteStringUnchecked(@"button");
                            output.WriteEndAttributeUnchecked();
                            // The onclick text is written as three pieces into one attribute: the
                            // call prefix with a jQuery selector, the value from FirstNestedLogin,
                            // and the closing text.
                            output.WriteStartAttributeUnchecked(@"onclick");
                              output.WriteStringUnchecked(@"adm_StudentList($('#mnu_ClassAdd'),");
                              // The FirstNestedLogin result is inserted as it is, without quotes.
                              // A value of 42 gives adm_StudentList($('#mnu_ClassAdd'),42); and an
                              // empty result gives adm_StudentList($('#mnu_ClassAdd'),);. Every
                              // button that needs the value calls it again, so the tree is walked
                              // seven times in this footer.
                              output.WriteStringUnchecked(FirstNestedLogin(runtime, context));
                              output.WriteStringUnchecked(@");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(@"span");
                              output.StartElementContentUnchecked();
                              output.WriteStringUnchecked(@"Pracownicy");
                            output.WriteEndElementUnchecked(@"span");
                          output.WriteEndElementUnchecked(@"a");
                          output.WriteStartElementUnchecked(@"a");
                            output.WriteStartAttributeUnchecked(@"href");
                              output.WriteStringUnchecked(@"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"class");
                              output.WriteStringUnchecked(@"button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"onclick");
                              // Same argument pattern with a different script function. The first
                              // four buttons all pass the #mnu_ClassAdd selector.
                              output.WriteStringUnchecked(@"adm_ClassStatsPanel($('#mnu_ClassAdd'),");
                              output.WriteStringUnchecked(FirstNestedLogin(runtime, context));
                              output.WriteStringUnchecked(@");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(@"span");
                              output.StartElementContentUnchecked();
                              output.WriteStringUnchecked(@"Statystyka");
                            output.WriteEndElementUnchecked(@"span");
                          output.WriteEndElementUnchecked(@"a");
                          output.WriteStartElementUnchecked(@"a");
                            output.WriteStartAttributeUnchecked(@"href");
                              output.WriteStringUnchecked(@"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"class");
                              output.WriteStringUnchecked(@"button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"onclick");
                              output.WriteStringUnchecked(@"adm_ClassResultPanel($('#mnu_ClassAdd'),");
                              output.WriteStringUnchecked(FirstNestedLogin(runtime, context));
                              output.WriteStringUnchecked(@");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(@"span");
                              output.StartElementContentUnchecked();
                              output.WriteStringUnchecked(@"Zestawienie wyników");
                            output.WriteEndElementUnchecked(@"span");
                          output.WriteEndElementUnchecked(@"a");
                          output.WriteStartElementUnchecked(@"a");
                            output.WriteStartAttributeUnchecked(@"href");
                              output.WriteStringUnchecked(@"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"class");
                              output.WriteStringUnchecked(@"button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"onclick");
                              // The fourth button still targets #mnu_ClassAdd and passes the same
                              // value.
                              output.WriteStringUnchecked(@"adm_ClassEditPanelA($('#mnu_ClassAdd'),");
                              output.WriteStringUnchecked(FirstNestedLogin(runtime, context));
                              output.WriteStringUnchecked(@");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(@"span");
                              output.StartElementContentUnchecked();
                              output.WriteStringUnchecked(@"Edycja ocen");
                            output.WriteEndElementUnchecked(@"span");
                          output.WriteEndElementUnchecked(@"a");
                          output.WriteStartElementUnchecked(@"a");
                            output.WriteStartAttributeUnchecked(@"href");
                              output.WriteStringUnchecked(@"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"class");
                              output.WriteStringUnchecked(@"button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"onclick");
                              // From this button on, the selector passed is #mnu_ClassList
                              // instead.
                              output.WriteStringUnchecked(@"adm_ClassCertificate($('#mnu_ClassList'),");
                              output.WriteStringUnchecked(FirstNestedLogin(runtime, context));
                              output.WriteStringUnchecked(@");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(@"span");
                              output.StartElementContentUnchecked();
                              output.WriteStringUnchecked(@"Wygeneruj certyfikaty");
                            output.WriteEndElementUnchecked(@"span");
                          output.WriteEndElementUnchecked(@"a");
                          output.WriteStartElementUnchecked(@"a");
                            output.WriteStartAttributeUnchecked(@"href");
                              output.WriteStringUnchecked(@"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"class");
                              output.WriteStringUnchecked(@"button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"onclick");
                              // Same pattern as the previous button, again with #mnu_ClassList.
                              output.WriteStringUnchecked(@"adm_ClassCertificateRemove($('#mnu_ClassList'),");
                              output.WriteStringUnchecked(FirstNestedLogin(runtime, context));
                              output.WriteStringUnchecked(@");");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(@"span");
                              output.StartElementContentUnchecked();
                              output.WriteStringUnchecked(@"Usuń certyfikaty");
                            output.WriteEndElementUnchecked(@"span");
                          output.WriteEndElementUnchecked(@"a");
                          output.WriteStartElementUnchecked(@"a");
                            output.WriteStartAttributeUnchecked(@"href");
                              output.WriteStringUnchecked(@"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"class");
                              output.WriteStringUnchecked(@"button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"onclick");
                              // This call is the only one given a third argument after the value.
                              output.WriteStringUnchecked(@"adm_ClassEdit($('#mnu_ClassList'),");
                              output.WriteStringUnchecked(FirstNestedLogin(runtime, context));
                              // The closing text adds ,2, so a value of 42 gives
                              // adm_ClassEdit($('#mnu_ClassList'),42,2);.
                              output.WriteStringUnchecked(@",2);");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(@"span");
                              output.StartElementContentUnchecked();
                              output.WriteStringUnchecked(@"Zapisz");
                            output.WriteEndElementUnchecked(@"span");
                          output.WriteEndElementUnchecked(@"a");
                          output.WriteStartElementUnchecked(@"a");
                            output.WriteStartAttributeUnchecked(@"href");
                              output.WriteStringUnchecked(@"#");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"class");
                              output.WriteStringUnchecked(@"button");
                            output.WriteEndAttributeUnchecked();
                            output.WriteStartAttributeUnchecked(@"onclick");
                              // This last button's script takes no value from the document, so it
                              // does not call FirstNestedLogin.
                              output.WriteStringUnchecked(@"adm_ClassList($('#mnu_ClassList'));");
                            output.WriteEndAttributeUnchecked();
                            output.StartElementContentUnchecked();
                            output.WriteStartElementUnchecked(@"span");
                              output.StartElementContentUnchecked();
                              output.WriteStringUnchecked(@"Anuluj");
                            output.WriteEndElementUnchecked(@"span");
                          output.WriteEndElementUnchecked(@"a");
                        // The closing calls unwind div, td, tr and tfoot in the reverse of their
                        // opening order.
                        output.WriteEndElementUnchecked(@"div");
                      output.WriteEndElementUnchecked(@"td");
                    output.WriteEndElementUnchecked(@"tr");
              output.WriteEndElementUnchecked(@"tfoot");
            // Closes the table opened at the start of the method with WriteStartElementLocalName.
            output.WriteEndElement();
        }

        /// <summary>
        /// Returns the value of attribute 11 on the first matching element, in document order,
        /// among the children named 5 of the top-level elements named 0; it returns an empty string
        /// when no such attribute exists. The footer buttons embed this value in their onclick
        /// scripts. Its attribute name matches the one used for the competence checkbox suffix, but
        /// it reads it from different elements.
        /// </summary>
        private static string FirstNestedLogin(global::System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, global::System.Xml.XPath.XPathNavigator context) {
          // The locals start as defaults; the root navigator is assigned from SyncToNavigator
          // before any use.
          global::System.Xml.XPath.XPathNavigator root = default(global::System.Xml.XPath.XPathNavigator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator outer = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.Xsl.Runtime.ElementContentIterator inner = default(global::System.Xml.Xsl.Runtime.ElementContentIterator);
          global::System.Xml.XPath.XPathNavigator login = default(global::System.Xml.XPath.XPathNavigator);
          // Starts from context and moves to the document root, so the result is the same
          // whichever node the caller passes.
          root = SyncToNavigator(root, context);
          root.MoveToRoot();
          // The outer loop runs over root children named 0; the inner loop runs over their
          // children named 5.
          outer.Create(root, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
          while (outer.MoveNext()) {
            // The inner iterator is recreated for each outer element, so it restarts at that
            // element's first child.
            inner.Create(outer.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
            while (inner.MoveNext()) {
              // The navigator is repositioned on the inner element before each probe, because a
              // successful MoveToAttribute leaves it on the attribute.
              login = SyncToNavigator(login, inner.Current);
              // The first hit returns at once and leaves both loops, so any later matches are
              // never read.
              if (login.MoveToAttribute(runtime.GetAtomizedName(11), runtime.GetAtomizedName(1)))
                return login.Value;
            }
          }
          // Reached only when no visited element carries attribute 11, which includes the case
          // where the root has no child named 0.
          return global::System.Convert.ToString(@"");
        }
      }
