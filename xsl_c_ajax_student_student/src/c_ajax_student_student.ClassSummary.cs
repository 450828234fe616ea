public static partial class c_ajax_student_student
{
	/// <summary>
	/// Writes an HTML results grid and, when no selected student id is found, a footer of buttons,
	/// all through the output writer held by q. Every lookup starts again from the root of r's
	/// document, so r may point at any node in it. The header row, the spacer row and each body row
	/// use the same test and column filters in the same order. A cell therefore lines up under its
	/// heading only while those filters stay in step. Result cells are rendered by k and l, which
	/// write into cells this method opens and closes.
	/// </summary>
	private static void j(System.Xml.Xsl.Runtime.XmlQueryRuntime q, System.Xml.XPath.XPathNavigator r)
	{
		// Every element, attribute and text node below goes to this one writer, so the start and
		// end calls must stay balanced across all branches.
		System.Xml.Xsl.Runtime.XmlQueryOutput output = q.Output;
		// The outer div is opened with the checked LocalName call and closed near the end with the
		// plain WriteEndElement.
		output.WriteStartElementLocalName("div");
		output.WriteStartAttributeUnchecked("style");
		output.WriteStringUnchecked("width:800px;overflow:auto;");
		output.WriteEndAttributeUnchecked();
		output.StartElementContentUnchecked();
		// The table gets its class and cellpadding and cellspacing attributes before
		// StartElementContentUnchecked. Any attribute written after that call would no longer
		// belong to the table.
		output.WriteStartElementUnchecked("table");
		output.WriteStartAttributeUnchecked("class");
		output.WriteStringUnchecked("adm_table_zestawienie");
		output.WriteEndAttributeUnchecked();
		output.WriteStartAttributeUnchecked("cellpadding");
		output.WriteStringUnchecked("0");
		output.WriteEndAttributeUnchecked();
		output.WriteStartAttributeUnchecked("cellspacing");
		output.WriteStringUnchecked("0");
		output.WriteEndAttributeUnchecked();
		output.StartElementContentUnchecked();
		// The thead holds two rows. The first has the captions and the second has fixed-width
		// transparent images that set the minimum width of each column.
		output.WriteStartElementUnchecked("thead");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("tr");
		output.StartElementContentUnchecked();
		// The leading cell holds a single space and sits above the student-name column of the body
		// rows.
		output.WriteStartElementUnchecked("th");
		output.WriteStartAttributeUnchecked("class");
		output.WriteStringUnchecked("small");
		output.WriteEndAttributeUnchecked();
		output.StartElementContentUnchecked();
		output.WriteStringUnchecked(" ");
		output.WriteEndElementUnchecked("th");

		// The first group of caption cells. It walks the root element at atomized name 0, its
		// children at name 27, and their children at name 28. One caption cell is written for each
		// name-28 element whose attribute at name 37 is 1.
		System.Xml.XPath.XPathNavigator initialHeadRoot = null;
		initialHeadRoot = SyncToNavigator(initialHeadRoot, r);
		initialHeadRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator initialHeadDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		// ElementContentIterator yields only the child elements whose local name and namespace
		// match the two atomized names. Elements with other names are skipped, and an empty result
		// simply writes nothing.
		initialHeadDocs.Create(initialHeadRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		while (initialHeadDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator initialHeadGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			initialHeadGroups.Create(initialHeadDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
			while (initialHeadGroups.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator initialHeadTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				initialHeadTests.Create(initialHeadGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
				while (initialHeadTests.MoveNext())
				{
					System.Xml.XPath.XPathNavigator initialHeadFlag = null;
					// A separate navigator is synced to the current test here because
					// MoveToAttribute moves whatever navigator it is called on. Calling it on the
					// iterator's Current would disturb the iteration.
					initialHeadFlag = SyncToNavigator(initialHeadFlag, initialHeadTests.Current);
					// A test without this attribute gets no column at all. It is neither counted
					// as 0 nor as 1.
					if (initialHeadFlag.MoveToAttribute(q.GetAtomizedName(37), q.GetAtomizedName(1)))
					{
						if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(initialHeadFlag.Value) == 1.0)
						{
							// Every caption cell written by these test loops shares the same small
							// class and white, vertically centered style. Only the text differs
							// between the three test groups.
							output.WriteStartElementUnchecked("th");
							output.WriteStartAttributeUnchecked("class");
							output.WriteStringUnchecked("small");
							output.WriteEndAttributeUnchecked();
							output.WriteStartAttributeUnchecked("style");
							output.WriteStringUnchecked("background:#fff;vertical-align:middle;");
							output.WriteEndAttributeUnchecked();
							output.StartElementContentUnchecked();
							output.WriteStringUnchecked("Początkowy test wiedzy");
							output.WriteEndElementUnchecked("th");
						}
					}
				}
			}
		}

		// The second group repeats the same walk but tests the attribute at name 39. Its columns
		// therefore follow all the name-37 columns, even when a single test carries both flags.
		System.Xml.XPath.XPathNavigator finalHeadRoot = null;
		finalHeadRoot = SyncToNavigator(finalHeadRoot, r);
		finalHeadRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator finalHeadDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		finalHeadDocs.Create(finalHeadRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		while (finalHeadDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator finalHeadGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			finalHeadGroups.Create(finalHeadDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
			while (finalHeadGroups.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator finalHeadTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				finalHeadTests.Create(finalHeadGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
				while (finalHeadTests.MoveNext())
				{
					System.Xml.XPath.XPathNavigator finalHeadFlag = null;
					finalHeadFlag = SyncToNavigator(finalHeadFlag, finalHeadTests.Current);
					// A test flagged at both names 37 and 39 produces two caption cells, one in
					// each group. The body rows do the same, so the counts still match.
					if (finalHeadFlag.MoveToAttribute(q.GetAtomizedName(39), q.GetAtomizedName(1)))
					{
						if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(finalHeadFlag.Value) == 1.0)
						{
							output.WriteStartElementUnchecked("th");
							output.WriteStartAttributeUnchecked("class");
							output.WriteStringUnchecked("small");
							output.WriteEndAttributeUnchecked();
							output.WriteStartAttributeUnchecked("style");
							output.WriteStringUnchecked("background:#fff;vertical-align:middle;");
							output.WriteEndAttributeUnchecked();
							output.StartElementContentUnchecked();
							output.WriteStringUnchecked("Końcowy test wiedzy");
							output.WriteEndElementUnchecked("th");
						}
					}
				}
			}
		}

		// The third group uses the attribute at name 29. Its cells come after both earlier groups,
		// matching the order of the skill cells in the body, which are rendered by l instead of k.
		System.Xml.XPath.XPathNavigator skillHeadRoot = null;
		skillHeadRoot = SyncToNavigator(skillHeadRoot, r);
		skillHeadRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator skillHeadDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		skillHeadDocs.Create(skillHeadRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		while (skillHeadDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator skillHeadGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			skillHeadGroups.Create(skillHeadDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
			while (skillHeadGroups.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator skillHeadTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				skillHeadTests.Create(skillHeadGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
				while (skillHeadTests.MoveNext())
				{
					System.Xml.XPath.XPathNavigator skillHeadFlag = null;
					skillHeadFlag = SyncToNavigator(skillHeadFlag, skillHeadTests.Current);
					// As in the earlier groups, a missing or non-numeric flag leaves this test out
					// of the third group entirely.
					if (skillHeadFlag.MoveToAttribute(q.GetAtomizedName(29), q.GetAtomizedName(1)))
					{
						if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(skillHeadFlag.Value) == 1.0)
						{
							output.WriteStartElementUnchecked("th");
							output.WriteStartAttributeUnchecked("class");
							output.WriteStringUnchecked("small");
							output.WriteEndAttributeUnchecked();
							output.WriteStartAttributeUnchecked("style");
							output.WriteStringUnchecked("background:#fff;vertical-align:middle;");
							output.WriteEndAttributeUnchecked();
							output.StartElementContentUnchecked();
							output.WriteStringUnchecked("Test umiejętności");
							output.WriteEndElementUnchecked("th");
						}
					}
				}
			}
		}

		// The column captions come from a different branch: name-40 children of the root element
		// and their name-41 children. Every name-41 element gets a cell, with no flag check.
		System.Xml.XPath.XPathNavigator columnHeadRoot = null;
		columnHeadRoot = SyncToNavigator(columnHeadRoot, r);
		columnHeadRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator columnHeadDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		columnHeadDocs.Create(columnHeadRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		while (columnHeadDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator columnHeadGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			// There is no filter here, so each name-40 element contributes all of its name-41
			// children in document order.
			columnHeadGroups.Create(columnHeadDocs.Current, q.GetAtomizedName(40), q.GetAtomizedName(1));
			while (columnHeadGroups.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator columnHeadColumns = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				columnHeadColumns.Create(columnHeadGroups.Current, q.GetAtomizedName(41), q.GetAtomizedName(1));
				while (columnHeadColumns.MoveNext())
				{
					// This navigator is kept unmoved and used only as the sync source for the
					// title and caption lookups below.
					System.Xml.XPath.XPathNavigator columnHead = columnHeadColumns.Current;
					output.WriteStartElementUnchecked("th");
					output.WriteStartAttributeUnchecked("class");
					output.WriteStringUnchecked("small");
					output.WriteEndAttributeUnchecked();
					output.WriteStartAttributeUnchecked("style");
					output.WriteStringUnchecked("background:#fff;vertical-align:middle;");
					output.WriteEndAttributeUnchecked();
					output.StartElementContentUnchecked();
					System.Xml.XPath.XPathNavigator columnHeadTitle = null;
					columnHeadTitle = SyncToNavigator(columnHeadTitle, columnHead);
					// The attribute at name 9 becomes the first caption line. A missing attribute
					// writes an empty string, so the cell keeps its br and bold part either way.
					output.WriteStringUnchecked((columnHeadTitle.MoveToAttribute(q.GetAtomizedName(9), q.GetAtomizedName(1))?columnHeadTitle.Value:""));
					// The br is written as an element with empty content. It splits the caption
					// into the plain name-9 text above and the bold name-49 text below.
					output.WriteStartElementUnchecked("br");
					output.StartElementContentUnchecked();
					output.WriteEndElementUnchecked("br");
					output.WriteStartElementUnchecked("b");
					output.StartElementContentUnchecked();
					System.Xml.XPath.XPathNavigator columnHeadCaption = null;
					columnHeadCaption = SyncToNavigator(columnHeadCaption, columnHead);
					// The bold second line comes from the column's attribute at name 49. It is
					// empty text when that attribute is absent.
					output.WriteStringUnchecked((columnHeadCaption.MoveToAttribute(q.GetAtomizedName(49), q.GetAtomizedName(1))?columnHeadCaption.Value:""));
					output.WriteEndElementUnchecked("b");
					output.WriteEndElementUnchecked("th");
				}
			}
		}
		// This closes the caption row. The spacer row that follows must produce exactly the same
		// number of cells in the same group order.
		output.WriteEndElementUnchecked("tr");
		// The spacer row starts with a 170px image cell above the name column. Every later spacer
		// is 200px wide.
		output.WriteStartElementUnchecked("tr");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("th");
		output.StartElementContentUnchecked();
		// The src attribute is left open while two settings values are looked up and written into
		// it. The fixed file name is appended after them.
		output.WriteStartElementUnchecked("img");
		output.WriteStartAttributeUnchecked("src");

		// This finds the first name-19 child of any name-18 element under the root element. The
		// result is the first part of the image address.
		System.Xml.XPath.XPathNavigator spacerPrefixRoot = null;
		spacerPrefixRoot = SyncToNavigator(spacerPrefixRoot, r);
		spacerPrefixRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator spacerPrefixDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		spacerPrefixDocs.Create(spacerPrefixRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		// If no name-19 value exists anywhere, the prefix stays an empty string and the src begins
		// with the next part directly.
		string spacerPrefix = "";
		bool spacerPrefixFound = false;
		// The outer loop stops after the first hit because of the found flag. The inner break only
		// leaves the name-18 loop.
		while (!spacerPrefixFound && spacerPrefixDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator spacerPrefixSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			spacerPrefixSettings.Create(spacerPrefixDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
			while (spacerPrefixSettings.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator spacerPrefixValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				spacerPrefixValues.Create(spacerPrefixSettings.Current, q.GetAtomizedName(19), q.GetAtomizedName(1));
				// Only the first name-19 child of each name-18 element is checked. A name-18
				// element without one passes the search on to its next sibling.
				if (spacerPrefixValues.MoveNext())
				{
					// Value is the element's full string value, meaning all of its descendant text
					// joined together.
					spacerPrefix = spacerPrefixValues.Current.Value;
					spacerPrefixFound = true;
					break;
				}
			}
		}
		// The prefix is written straight into the open src attribute, with no separator added
		// between it and the next part.
		output.WriteStringUnchecked(spacerPrefix);

		// The same search is repeated for the name-20 child. Its value is concatenated right after
		// the prefix.
		System.Xml.XPath.XPathNavigator spacerPathRoot = null;
		spacerPathRoot = SyncToNavigator(spacerPathRoot, r);
		spacerPathRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator spacerPathDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		spacerPathDocs.Create(spacerPathRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		string spacerPath = "";
		bool spacerPathFound = false;
		while (!spacerPathFound && spacerPathDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator spacerPathSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			spacerPathSettings.Create(spacerPathDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
			while (spacerPathSettings.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator spacerPathValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				spacerPathValues.Create(spacerPathSettings.Current, q.GetAtomizedName(20), q.GetAtomizedName(1));
				if (spacerPathValues.MoveNext())
				{
					spacerPath = spacerPathValues.Current.Value;
					spacerPathFound = true;
					break;
				}
			}
		}
		// For example, a prefix "a/" and a path "b/" give the src "a/b/css/img/transparent.gif".
		// An empty prefix and path leave only the relative file name.
		output.WriteStringUnchecked(spacerPath);
		output.WriteStringUnchecked("css/img/transparent.gif");
		output.WriteEndAttributeUnchecked();
		output.WriteStartAttributeUnchecked("style");
		// The one-pixel-high image forces the first column to be at least 170px wide.
		output.WriteStringUnchecked("width:170px;height:1px;");
		output.WriteEndAttributeUnchecked();
		output.StartElementContentUnchecked();
		output.WriteEndElementUnchecked("img");
		output.WriteEndElementUnchecked("th");

		// Spacer cells for the first test group. They use the same name-37 filter as its captions,
		// so one spacer sits under each caption.
		System.Xml.XPath.XPathNavigator initialSpacerRoot = null;
		initialSpacerRoot = SyncToNavigator(initialSpacerRoot, r);
		initialSpacerRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator initialSpacerDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		initialSpacerDocs.Create(initialSpacerRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		while (initialSpacerDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator initialSpacerGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			initialSpacerGroups.Create(initialSpacerDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
			while (initialSpacerGroups.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator initialSpacerTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				initialSpacerTests.Create(initialSpacerGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
				while (initialSpacerTests.MoveNext())
				{
					// The test element is kept here because the image address lookups below start
					// from this test's root. That is r's document, since the test was reached from
					// there.
					System.Xml.XPath.XPathNavigator initialSpacerTest = initialSpacerTests.Current;
					System.Xml.XPath.XPathNavigator initialSpacerFlag = null;
					initialSpacerFlag = SyncToNavigator(initialSpacerFlag, initialSpacerTest);
					// This is the same flag check as the caption loop. Changing one without the
					// other shifts every later column in the header.
					if (initialSpacerFlag.MoveToAttribute(q.GetAtomizedName(37), q.GetAtomizedName(1)))
					{
						if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(initialSpacerFlag.Value) == 1.0)
						{
							output.WriteStartElementUnchecked("th");
							output.StartElementContentUnchecked();
							output.WriteStartElementUnchecked("img");
							output.WriteStartAttributeUnchecked("src");
							// Both settings values are searched again for every spacer cell. The
							// result is the same as in the first spacer, only computed once more
							// for each test.
							System.Xml.XPath.XPathNavigator initialPrefixRoot = null;
							initialPrefixRoot = SyncToNavigator(initialPrefixRoot, initialSpacerTest);
							initialPrefixRoot.MoveToRoot();
							System.Xml.Xsl.Runtime.ElementContentIterator initialPrefixDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							initialPrefixDocs.Create(initialPrefixRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
							string initialPrefix = "";
							bool initialPrefixFound = false;
							while (!initialPrefixFound && initialPrefixDocs.MoveNext())
							{
								System.Xml.Xsl.Runtime.ElementContentIterator initialPrefixSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
								initialPrefixSettings.Create(initialPrefixDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
								while (initialPrefixSettings.MoveNext())
								{
									System.Xml.Xsl.Runtime.ElementContentIterator initialPrefixValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
									initialPrefixValues.Create(initialPrefixSettings.Current, q.GetAtomizedName(19), q.GetAtomizedName(1));
									if (initialPrefixValues.MoveNext())
									{
										initialPrefix = initialPrefixValues.Current.Value;
										initialPrefixFound = true;
										break;
									}
								}
							}
							// The first part of this test's src attribute is the name-19 settings
							// value, or nothing when it is not found.
							output.WriteStringUnchecked(initialPrefix);
							// The name-20 value follows straight after the prefix, using the same
							// first-match search as the first spacer.
							System.Xml.XPath.XPathNavigator initialPathRoot = null;
							initialPathRoot = SyncToNavigator(initialPathRoot, initialSpacerTest);
							initialPathRoot.MoveToRoot();
							System.Xml.Xsl.Runtime.ElementContentIterator initialPathDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							initialPathDocs.Create(initialPathRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
							string initialPath = "";
							bool initialPathFound = false;
							while (!initialPathFound && initialPathDocs.MoveNext())
							{
								System.Xml.Xsl.Runtime.ElementContentIterator initialPathSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
								initialPathSettings.Create(initialPathDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
								while (initialPathSettings.MoveNext())
								{
									System.Xml.Xsl.Runtime.ElementContentIterator initialPathValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
									initialPathValues.Create(initialPathSettings.Current, q.GetAtomizedName(20), q.GetAtomizedName(1));
									if (initialPathValues.MoveNext())
									{
										initialPath = initialPathValues.Current.Value;
										initialPathFound = true;
										break;
									}
								}
							}
							output.WriteStringUnchecked(initialPath);
							output.WriteStringUnchecked("css/img/transparent.gif");
							output.WriteEndAttributeUnchecked();
							output.WriteStartAttributeUnchecked("style");
							// These 200px spacers set the minimum width of every test column. The
							// 170px one applies only to the name column.
							output.WriteStringUnchecked("width:200px;height:1px;");
							output.WriteEndAttributeUnchecked();
							output.StartElementContentUnchecked();
							output.WriteEndElementUnchecked("img");
							output.WriteEndElementUnchecked("th");
						}
					}
				}
			}
		}

		// Spacer cells for the second group, filtered by the attribute at name 39 exactly as the
		// captions were.
		System.Xml.XPath.XPathNavigator finalSpacerRoot = null;
		finalSpacerRoot = SyncToNavigator(finalSpacerRoot, r);
		finalSpacerRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator finalSpacerDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		finalSpacerDocs.Create(finalSpacerRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		while (finalSpacerDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator finalSpacerGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			finalSpacerGroups.Create(finalSpacerDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
			while (finalSpacerGroups.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator finalSpacerTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				finalSpacerTests.Create(finalSpacerGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
				while (finalSpacerTests.MoveNext())
				{
					System.Xml.XPath.XPathNavigator finalSpacerTest = finalSpacerTests.Current;
					System.Xml.XPath.XPathNavigator finalSpacerFlag = null;
					finalSpacerFlag = SyncToNavigator(finalSpacerFlag, finalSpacerTest);
					// Only a value that converts to 1 adds a spacer, matching the caption
					// condition for this group.
					if (finalSpacerFlag.MoveToAttribute(q.GetAtomizedName(39), q.GetAtomizedName(1)))
					{
						if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(finalSpacerFlag.Value) == 1.0)
						{
							output.WriteStartElementUnchecked("th");
							output.StartElementContentUnchecked();
							output.WriteStartElementUnchecked("img");
							output.WriteStartAttributeUnchecked("src");
							System.Xml.XPath.XPathNavigator finalPrefixRoot = null;
							finalPrefixRoot = SyncToNavigator(finalPrefixRoot, finalSpacerTest);
							finalPrefixRoot.MoveToRoot();
							System.Xml.Xsl.Runtime.ElementContentIterator finalPrefixDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							finalPrefixDocs.Create(finalPrefixRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
							string finalPrefix = "";
							bool finalPrefixFound = false;
							while (!finalPrefixFound && finalPrefixDocs.MoveNext())
							{
								System.Xml.Xsl.Runtime.ElementContentIterator finalPrefixSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
								finalPrefixSettings.Create(finalPrefixDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
								while (finalPrefixSettings.MoveNext())
								{
									System.Xml.Xsl.Runtime.ElementContentIterator finalPrefixValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
									finalPrefixValues.Create(finalPrefixSettings.Current, q.GetAtomizedName(19), q.GetAtomizedName(1));
									if (finalPrefixValues.MoveNext())
									{
										finalPrefix = finalPrefixValues.Current.Value;
										finalPrefixFound = true;
										break;
									}
								}
							}
							// Same prefix-then-path concatenation as the other spacers, ending in
							// the fixed image file.
							output.WriteStringUnchecked(finalPrefix);
							System.Xml.XPath.XPathNavigator finalPathRoot = null;
							finalPathRoot = SyncToNavigator(finalPathRoot, finalSpacerTest);
							finalPathRoot.MoveToRoot();
							System.Xml.Xsl.Runtime.ElementContentIterator finalPathDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							finalPathDocs.Create(finalPathRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
							string finalPath = "";
							bool finalPathFound = false;
							while (!finalPathFound && finalPathDocs.MoveNext())
							{
								System.Xml.Xsl.Runtime.ElementContentIterator finalPathSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
								finalPathSettings.Create(finalPathDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
								while (finalPathSettings.MoveNext())
								{
									System.Xml.Xsl.Runtime.ElementContentIterator finalPathValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
									finalPathValues.Create(finalPathSettings.Current, q.GetAtomizedName(20), q.GetAtomizedName(1));
									if (finalPathValues.MoveNext())
									{
										finalPath = finalPathValues.Current.Value;
										finalPathFound = true;
										break;
									}
								}
							}
							output.WriteStringUnchecked(finalPath);
							output.WriteStringUnchecked("css/img/transparent.gif");
							output.WriteEndAttributeUnchecked();
							output.WriteStartAttributeUnchecked("style");
							output.WriteStringUnchecked("width:200px;height:1px;");
							output.WriteEndAttributeUnchecked();
							output.StartElementContentUnchecked();
							output.WriteEndElementUnchecked("img");
							output.WriteEndElementUnchecked("th");
						}
					}
				}
			}
		}

		// Spacer cells for the third group, filtered by the attribute at name 29.
		System.Xml.XPath.XPathNavigator skillSpacerRoot = null;
		skillSpacerRoot = SyncToNavigator(skillSpacerRoot, r);
		skillSpacerRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator skillSpacerDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		skillSpacerDocs.Create(skillSpacerRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		while (skillSpacerDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator skillSpacerGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			skillSpacerGroups.Create(skillSpacerDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
			while (skillSpacerGroups.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator skillSpacerTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				skillSpacerTests.Create(skillSpacerGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
				while (skillSpacerTests.MoveNext())
				{
					System.Xml.XPath.XPathNavigator skillSpacerTest = skillSpacerTests.Current;
					System.Xml.XPath.XPathNavigator skillSpacerFlag = null;
					skillSpacerFlag = SyncToNavigator(skillSpacerFlag, skillSpacerTest);
					// This flag must stay identical to the caption and body checks for name 29, or
					// the third group misaligns.
					if (skillSpacerFlag.MoveToAttribute(q.GetAtomizedName(29), q.GetAtomizedName(1)))
					{
						if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(skillSpacerFlag.Value) == 1.0)
						{
							output.WriteStartElementUnchecked("th");
							output.StartElementContentUnchecked();
							output.WriteStartElementUnchecked("img");
							output.WriteStartAttributeUnchecked("src");
							System.Xml.XPath.XPathNavigator skillPrefixRoot = null;
							skillPrefixRoot = SyncToNavigator(skillPrefixRoot, skillSpacerTest);
							skillPrefixRoot.MoveToRoot();
							System.Xml.Xsl.Runtime.ElementContentIterator skillPrefixDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							skillPrefixDocs.Create(skillPrefixRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
							string skillPrefix = "";
							bool skillPrefixFound = false;
							while (!skillPrefixFound && skillPrefixDocs.MoveNext())
							{
								System.Xml.Xsl.Runtime.ElementContentIterator skillPrefixSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
								skillPrefixSettings.Create(skillPrefixDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
								while (skillPrefixSettings.MoveNext())
								{
									System.Xml.Xsl.Runtime.ElementContentIterator skillPrefixValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
									skillPrefixValues.Create(skillPrefixSettings.Current, q.GetAtomizedName(19), q.GetAtomizedName(1));
									if (skillPrefixValues.MoveNext())
									{
										skillPrefix = skillPrefixValues.Current.Value;
										skillPrefixFound = true;
										break;
									}
								}
							}
							// The third group builds its image address in the same two steps as
							// the earlier groups.
							output.WriteStringUnchecked(skillPrefix);
							System.Xml.XPath.XPathNavigator skillPathRoot = null;
							skillPathRoot = SyncToNavigator(skillPathRoot, skillSpacerTest);
							skillPathRoot.MoveToRoot();
							System.Xml.Xsl.Runtime.ElementContentIterator skillPathDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							skillPathDocs.Create(skillPathRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
							string skillPath = "";
							bool skillPathFound = false;
							while (!skillPathFound && skillPathDocs.MoveNext())
							{
								System.Xml.Xsl.Runtime.ElementContentIterator skillPathSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
								skillPathSettings.Create(skillPathDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
								while (skillPathSettings.MoveNext())
								{
									System.Xml.Xsl.Runtime.ElementContentIterator skillPathValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
									skillPathValues.Create(skillPathSettings.Current, q.GetAtomizedName(20), q.GetAtomizedName(1));
									if (skillPathValues.MoveNext())
									{
										skillPath = skillPathValues.Current.Value;
										skillPathFound = true;
										break;
									}
								}
							}
							output.WriteStringUnchecked(skillPath);
							output.WriteStringUnchecked("css/img/transparent.gif");
							output.WriteEndAttributeUnchecked();
							output.WriteStartAttributeUnchecked("style");
							output.WriteStringUnchecked("width:200px;height:1px;");
							output.WriteEndAttributeUnchecked();
							output.StartElementContentUnchecked();
							output.WriteEndElementUnchecked("img");
							output.WriteEndElementUnchecked("th");
						}
					}
				}
			}
		}

		// Column spacers are written for every name-41 element with no filter, matching the
		// unconditional column captions.
		System.Xml.XPath.XPathNavigator columnSpacerRoot = null;
		columnSpacerRoot = SyncToNavigator(columnSpacerRoot, r);
		columnSpacerRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator columnSpacerDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		columnSpacerDocs.Create(columnSpacerRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		while (columnSpacerDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator columnSpacerGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			columnSpacerGroups.Create(columnSpacerDocs.Current, q.GetAtomizedName(40), q.GetAtomizedName(1));
			while (columnSpacerGroups.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator columnSpacerColumns = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				columnSpacerColumns.Create(columnSpacerGroups.Current, q.GetAtomizedName(41), q.GetAtomizedName(1));
				while (columnSpacerColumns.MoveNext())
				{
					// This column element supplies the document root for the settings searches. It
					// is not used for anything else.
					System.Xml.XPath.XPathNavigator columnSpacerColumn = columnSpacerColumns.Current;
					output.WriteStartElementUnchecked("th");
					output.StartElementContentUnchecked();
					output.WriteStartElementUnchecked("img");
					output.WriteStartAttributeUnchecked("src");
					// The prefix search is repeated for every column, with the same first-match
					// result each time.
					System.Xml.XPath.XPathNavigator columnPrefixRoot = null;
					columnPrefixRoot = SyncToNavigator(columnPrefixRoot, columnSpacerColumn);
					columnPrefixRoot.MoveToRoot();
					System.Xml.Xsl.Runtime.ElementContentIterator columnPrefixDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
					columnPrefixDocs.Create(columnPrefixRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
					string columnPrefix = "";
					bool columnPrefixFound = false;
					while (!columnPrefixFound && columnPrefixDocs.MoveNext())
					{
						System.Xml.Xsl.Runtime.ElementContentIterator columnPrefixSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
						columnPrefixSettings.Create(columnPrefixDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
						while (columnPrefixSettings.MoveNext())
						{
							System.Xml.Xsl.Runtime.ElementContentIterator columnPrefixValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							columnPrefixValues.Create(columnPrefixSettings.Current, q.GetAtomizedName(19), q.GetAtomizedName(1));
							if (columnPrefixValues.MoveNext())
							{
								columnPrefix = columnPrefixValues.Current.Value;
								columnPrefixFound = true;
								break;
							}
						}
					}
					// This writes the prefix part of this column spacer's image address.
					output.WriteStringUnchecked(columnPrefix);
					System.Xml.XPath.XPathNavigator columnPathRoot = null;
					columnPathRoot = SyncToNavigator(columnPathRoot, columnSpacerColumn);
					columnPathRoot.MoveToRoot();
					System.Xml.Xsl.Runtime.ElementContentIterator columnPathDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
					columnPathDocs.Create(columnPathRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
					string columnPath = "";
					bool columnPathFound = false;
					while (!columnPathFound && columnPathDocs.MoveNext())
					{
						System.Xml.Xsl.Runtime.ElementContentIterator columnPathSettings = default(System.Xml.Xsl.Runtime.ElementContentIterator);
						columnPathSettings.Create(columnPathDocs.Current, q.GetAtomizedName(18), q.GetAtomizedName(1));
						while (columnPathSettings.MoveNext())
						{
							System.Xml.Xsl.Runtime.ElementContentIterator columnPathValues = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							columnPathValues.Create(columnPathSettings.Current, q.GetAtomizedName(20), q.GetAtomizedName(1));
							if (columnPathValues.MoveNext())
							{
								columnPath = columnPathValues.Current.Value;
								columnPathFound = true;
								break;
							}
						}
					}
					// The path part follows the prefix, and then the fixed file name.
					output.WriteStringUnchecked(columnPath);
					output.WriteStringUnchecked("css/img/transparent.gif");
					output.WriteEndAttributeUnchecked();
					output.WriteStartAttributeUnchecked("style");
					output.WriteStringUnchecked("width:200px;height:1px;");
					output.WriteEndAttributeUnchecked();
					output.StartElementContentUnchecked();
					output.WriteEndElementUnchecked("img");
					output.WriteEndElementUnchecked("th");
				}
			}
		}
		// Closing the spacer row and then thead. After this the writer is at table content level
		// for the tbody.
		output.WriteEndElementUnchecked("tr");
		output.WriteEndElementUnchecked("thead");
		// The tbody is opened with the checked call and closed later with the plain
		// WriteEndElement, once all student rows are done.
		output.WriteStartElementLocalName("tbody");

		// Students are read from the root element's name-50 children and their name-5 children.
		// Each name-5 element becomes one table row.
		System.Xml.XPath.XPathNavigator bodyRoot = null;
		bodyRoot = SyncToNavigator(bodyRoot, r);
		bodyRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator bodyDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		bodyDocs.Create(bodyRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		// This sequence is reused for every student. For each row it holds at most one node, the
		// current student's name-22 attribute.
		System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentIds = null;
		// This sequence is reused for every column cell. It holds at most one node, that column's
		// name-55 attribute.
		System.Xml.Xsl.Runtime.XmlQueryNodeSequence columnFlags = null;
		while (bodyDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator studentLists = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			studentLists.Create(bodyDocs.Current, q.GetAtomizedName(50), q.GetAtomizedName(1));
			while (studentLists.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator students = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				// A name-50 element with no name-5 children adds no rows. Several name-50 elements
				// simply add their students one after another.
				students.Create(studentLists.Current, q.GetAtomizedName(5), q.GetAtomizedName(1));
				while (students.MoveNext())
				{
					System.Xml.XPath.XPathNavigator student = students.Current;
					// The row uses the checked start call because its cells are closed with
					// WriteEndElement and may contain whatever k and l write.
					output.WriteStartElementLocalName("tr");
					output.StartElementContentUnchecked();
					output.WriteStartElementUnchecked("td");
					output.WriteStartAttributeUnchecked("style");
					// The 30px height gives every row a minimum height, even when all of its
					// result cells turn out empty.
					output.WriteStringUnchecked("background:#fff;height:30px;vertical-align:middle;");
					output.WriteEndAttributeUnchecked();
					output.StartElementContentUnchecked();
					System.Xml.XPath.XPathNavigator firstName = null;
					firstName = SyncToNavigator(firstName, student);
					// The name cell shows attribute 6, a space, then attribute 7. For example,
					// "Jan" and "Nowak" give "Jan Nowak". Either missing attribute leaves only its
					// side blank, so the space is always written.
					output.WriteStringUnchecked((firstName.MoveToAttribute(q.GetAtomizedName(6), q.GetAtomizedName(1))?firstName.Value:""));
					output.WriteStringUnchecked(" ");
					System.Xml.XPath.XPathNavigator lastName = null;
					lastName = SyncToNavigator(lastName, student);
					output.WriteStringUnchecked((lastName.MoveToAttribute(q.GetAtomizedName(7), q.GetAtomizedName(1))?lastName.Value:""));
					output.WriteEndElementUnchecked("td");
					// CreateOrReuse hands back the same sequence emptied on each row. The id
					// comparison below therefore sees only the current student and never a
					// previous row's id.
					studentIds = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(studentIds);
					System.Xml.XPath.XPathNavigator studentId = null;
					studentId = SyncToNavigator(studentId, student);
					// A student without the name-22 attribute leaves the sequence empty. No result
					// can match that student, so all of the row's result cells stay empty.
					if (studentId.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
					{
						studentIds.AddClone(studentId);
					}

					// Result cells for the first group. These loops repeat the header's name-37
					// filter, so each cell falls under its caption.
					System.Xml.XPath.XPathNavigator initialCellRoot = null;
					initialCellRoot = SyncToNavigator(initialCellRoot, student);
					initialCellRoot.MoveToRoot();
					System.Xml.Xsl.Runtime.ElementContentIterator initialCellDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
					initialCellDocs.Create(initialCellRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
					while (initialCellDocs.MoveNext())
					{
						System.Xml.Xsl.Runtime.ElementContentIterator initialCellGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
						initialCellGroups.Create(initialCellDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
						while (initialCellGroups.MoveNext())
						{
							System.Xml.Xsl.Runtime.ElementContentIterator initialCellTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							initialCellTests.Create(initialCellGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
							while (initialCellTests.MoveNext())
							{
								System.Xml.XPath.XPathNavigator initialTest = initialCellTests.Current;
								System.Xml.XPath.XPathNavigator initialCellFlag = null;
								initialCellFlag = SyncToNavigator(initialCellFlag, initialTest);
								// Every test that passed the header filter must also open a cell
								// here, even when no result exists. Skipping a cell would shift
								// later columns.
								if (initialCellFlag.MoveToAttribute(q.GetAtomizedName(37), q.GetAtomizedName(1)))
								{
									if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(initialCellFlag.Value) == 1.0)
									{
										// The cell is opened with the checked call because its
										// content comes partly from k. It is closed with the
										// matching plain WriteEndElement below.
										output.WriteStartElementLocalName("td");
										output.WriteStartAttributeUnchecked("class");
										output.WriteStringUnchecked("right tac");
										output.WriteEndAttributeUnchecked();
										// Results are found by scanning every name-52 child of
										// every name-51 element under the root element. This
										// happens once for each test and each student.
										System.Xml.XPath.XPathNavigator initialResultRoot = null;
										initialResultRoot = SyncToNavigator(initialResultRoot, initialTest);
										initialResultRoot.MoveToRoot();
										System.Xml.Xsl.Runtime.ElementContentIterator initialResultDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
										initialResultDocs.Create(initialResultRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
										while (initialResultDocs.MoveNext())
										{
											System.Xml.Xsl.Runtime.ElementContentIterator initialResultGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
											initialResultGroups.Create(initialResultDocs.Current, q.GetAtomizedName(51), q.GetAtomizedName(1));
											while (initialResultGroups.MoveNext())
											{
												System.Xml.Xsl.Runtime.ElementContentIterator initialResults = default(System.Xml.Xsl.Runtime.ElementContentIterator);
												initialResults.Create(initialResultGroups.Current, q.GetAtomizedName(52), q.GetAtomizedName(1));
												while (initialResults.MoveNext())
												{
													// Each candidate result is checked against the
													// current test and the current student before
													// anything is rendered.
													System.Xml.XPath.XPathNavigator initialResult = initialResults.Current;
													System.Xml.XPath.XPathNavigator initialTestId = null;
													initialTestId = SyncToNavigator(initialTestId, initialTest);
													// A test without the name-22 attribute can match no
													// result, so its cell stays empty.
													if (initialTestId.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
													{
														System.Xml.XPath.XPathNavigator initialResultTest = null;
														initialResultTest = SyncToNavigator(initialResultTest, initialResult);
														// The result's name-53 attribute must be present and
														// must equal the test's name-22 value as plain
														// strings. For example, "7" matches "7" but not
														// "07".
														if (initialResultTest.MoveToAttribute(q.GetAtomizedName(53), q.GetAtomizedName(1)))
														{
															if (string.Equals(initialTestId.Value, initialResultTest.Value))
															{
																System.Xml.XPath.XPathNavigator initialResultStudent = null;
																initialResultStudent = SyncToNavigator(initialResultStudent, initialResult);
																// The result's name-54 attribute holds the student
																// reference. A result without it is never shown.
																if (initialResultStudent.MoveToAttribute(q.GetAtomizedName(54), q.GetAtomizedName(1)))
																{
																	bool initialStudentMatch = false;
																	// This loop compares the reference with the ids
																	// collected for the row, which is at most one value.
																	// It stops at the first equal string.
																	for (int initialIndex = 0; initialIndex < studentIds.Count; initialIndex++)
																	{
																		if (string.Equals(initialResultStudent.Value, studentIds[initialIndex].Value))
																		{
																			initialStudentMatch = true;
																			break;
																		}
																	}
																	// Every matching result is passed to k in document
																	// order. Two results for the same test and student
																	// both appear in the same cell.
																	if (initialStudentMatch)
																	{
																		k(q, initialResult);
																	}
																}
															}
														}
													}
												}
											}
										}
										// This closes the td opened above. The loop therefore
										// leaves the writer at row level for the next cell.
										output.WriteEndElement();
									}
								}
							}
						}
					}

					// Result cells for the second group, filtered by name 39 exactly as in the
					// header and spacer rows.
					System.Xml.XPath.XPathNavigator finalCellRoot = null;
					finalCellRoot = SyncToNavigator(finalCellRoot, student);
					finalCellRoot.MoveToRoot();
					System.Xml.Xsl.Runtime.ElementContentIterator finalCellDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
					finalCellDocs.Create(finalCellRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
					while (finalCellDocs.MoveNext())
					{
						System.Xml.Xsl.Runtime.ElementContentIterator finalCellGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
						finalCellGroups.Create(finalCellDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
						while (finalCellGroups.MoveNext())
						{
							System.Xml.Xsl.Runtime.ElementContentIterator finalCellTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							finalCellTests.Create(finalCellGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
							while (finalCellTests.MoveNext())
							{
								System.Xml.XPath.XPathNavigator finalTest = finalCellTests.Current;
								System.Xml.XPath.XPathNavigator finalCellFlag = null;
								finalCellFlag = SyncToNavigator(finalCellFlag, finalTest);
								// A test flagged at both 37 and 39 gets a cell here as well. Its
								// results then appear twice in the row, once in each group.
								if (finalCellFlag.MoveToAttribute(q.GetAtomizedName(39), q.GetAtomizedName(1)))
								{
									if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(finalCellFlag.Value) == 1.0)
									{
										output.WriteStartElementLocalName("td");
										output.WriteStartAttributeUnchecked("class");
										output.WriteStringUnchecked("right tac");
										output.WriteEndAttributeUnchecked();
										System.Xml.XPath.XPathNavigator finalResultRoot = null;
										finalResultRoot = SyncToNavigator(finalResultRoot, finalTest);
										finalResultRoot.MoveToRoot();
										System.Xml.Xsl.Runtime.ElementContentIterator finalResultDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
										finalResultDocs.Create(finalResultRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
										while (finalResultDocs.MoveNext())
										{
											System.Xml.Xsl.Runtime.ElementContentIterator finalResultGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
											finalResultGroups.Create(finalResultDocs.Current, q.GetAtomizedName(51), q.GetAtomizedName(1));
											while (finalResultGroups.MoveNext())
											{
												System.Xml.Xsl.Runtime.ElementContentIterator finalResults = default(System.Xml.Xsl.Runtime.ElementContentIterator);
												finalResults.Create(finalResultGroups.Current, q.GetAtomizedName(52), q.GetAtomizedName(1));
												while (finalResults.MoveNext())
												{
													System.Xml.XPath.XPathNavigator finalResult = finalResults.Current;
													System.Xml.XPath.XPathNavigator finalTestId = null;
													finalTestId = SyncToNavigator(finalTestId, finalTest);
													// These are the same test-id, result-test and
													// student checks as in the first group.
													if (finalTestId.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
													{
														System.Xml.XPath.XPathNavigator finalResultTest = null;
														finalResultTest = SyncToNavigator(finalResultTest, finalResult);
														if (finalResultTest.MoveToAttribute(q.GetAtomizedName(53), q.GetAtomizedName(1)))
														{
															if (string.Equals(finalTestId.Value, finalResultTest.Value))
															{
																System.Xml.XPath.XPathNavigator finalResultStudent = null;
																finalResultStudent = SyncToNavigator(finalResultStudent, finalResult);
																if (finalResultStudent.MoveToAttribute(q.GetAtomizedName(54), q.GetAtomizedName(1)))
																{
																	bool finalStudentMatch = false;
																	for (int finalIndex = 0; finalIndex < studentIds.Count; finalIndex++)
																	{
																		if (string.Equals(finalResultStudent.Value, studentIds[finalIndex].Value))
																		{
																			finalStudentMatch = true;
																			break;
																		}
																	}
																	if (finalStudentMatch)
																	{
																		// Results of the second group are also rendered
																		// through k.
																		k(q, finalResult);
																	}
																}
															}
														}
													}
												}
											}
										}
										// This closes the second group's cell, whether or not
										// anything was rendered into it.
										output.WriteEndElement();
									}
								}
							}
						}
					}

					// Result cells for the third group, filtered by name 29 to match the header
					// and spacer rows.
					System.Xml.XPath.XPathNavigator skillCellRoot = null;
					skillCellRoot = SyncToNavigator(skillCellRoot, student);
					skillCellRoot.MoveToRoot();
					System.Xml.Xsl.Runtime.ElementContentIterator skillCellDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
					skillCellDocs.Create(skillCellRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
					while (skillCellDocs.MoveNext())
					{
						System.Xml.Xsl.Runtime.ElementContentIterator skillCellGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
						skillCellGroups.Create(skillCellDocs.Current, q.GetAtomizedName(27), q.GetAtomizedName(1));
						while (skillCellGroups.MoveNext())
						{
							System.Xml.Xsl.Runtime.ElementContentIterator skillCellTests = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							skillCellTests.Create(skillCellGroups.Current, q.GetAtomizedName(28), q.GetAtomizedName(1));
							while (skillCellTests.MoveNext())
							{
								System.Xml.XPath.XPathNavigator skillTest = skillCellTests.Current;
								System.Xml.XPath.XPathNavigator skillCellFlag = null;
								skillCellFlag = SyncToNavigator(skillCellFlag, skillTest);
								// The flag test here must stay in step with the third-group
								// caption and spacer loops.
								if (skillCellFlag.MoveToAttribute(q.GetAtomizedName(29), q.GetAtomizedName(1)))
								{
									if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(skillCellFlag.Value) == 1.0)
									{
										output.WriteStartElementLocalName("td");
										output.WriteStartAttributeUnchecked("class");
										output.WriteStringUnchecked("right tac");
										output.WriteEndAttributeUnchecked();
										System.Xml.XPath.XPathNavigator skillResultRoot = null;
										skillResultRoot = SyncToNavigator(skillResultRoot, skillTest);
										skillResultRoot.MoveToRoot();
										System.Xml.Xsl.Runtime.ElementContentIterator skillResultDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
										skillResultDocs.Create(skillResultRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
										while (skillResultDocs.MoveNext())
										{
											System.Xml.Xsl.Runtime.ElementContentIterator skillResultGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
											skillResultGroups.Create(skillResultDocs.Current, q.GetAtomizedName(51), q.GetAtomizedName(1));
											while (skillResultGroups.MoveNext())
											{
												System.Xml.Xsl.Runtime.ElementContentIterator skillResults = default(System.Xml.Xsl.Runtime.ElementContentIterator);
												skillResults.Create(skillResultGroups.Current, q.GetAtomizedName(52), q.GetAtomizedName(1));
												while (skillResults.MoveNext())
												{
													System.Xml.XPath.XPathNavigator skillResult = skillResults.Current;
													System.Xml.XPath.XPathNavigator skillTestId = null;
													skillTestId = SyncToNavigator(skillTestId, skillTest);
													// The match rules are the same as in the other
													// groups: test id against result name 53, then the
													// result's name 54 against the row's student.
													if (skillTestId.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
													{
														System.Xml.XPath.XPathNavigator skillResultTest = null;
														skillResultTest = SyncToNavigator(skillResultTest, skillResult);
														if (skillResultTest.MoveToAttribute(q.GetAtomizedName(53), q.GetAtomizedName(1)))
														{
															if (string.Equals(skillTestId.Value, skillResultTest.Value))
															{
																System.Xml.XPath.XPathNavigator skillResultStudent = null;
																skillResultStudent = SyncToNavigator(skillResultStudent, skillResult);
																if (skillResultStudent.MoveToAttribute(q.GetAtomizedName(54), q.GetAtomizedName(1)))
																{
																	bool skillStudentMatch = false;
																	for (int skillIndex = 0; skillIndex < studentIds.Count; skillIndex++)
																	{
																		if (string.Equals(skillResultStudent.Value, studentIds[skillIndex].Value))
																		{
																			skillStudentMatch = true;
																			break;
																		}
																	}
																	if (skillStudentMatch)
																	{
																		// Unlike the first two groups, matching results of
																		// this group are passed to l.
																		l(q, skillResult);
																	}
																}
															}
														}
													}
												}
											}
										}
										// This closes the third group's cell.
										output.WriteEndElement();
									}
								}
							}
						}
					}

					// Column cells come last. There is one for every name-41 element, matching the
					// unconditional column headers.
					System.Xml.XPath.XPathNavigator columnCellRoot = null;
					columnCellRoot = SyncToNavigator(columnCellRoot, student);
					columnCellRoot.MoveToRoot();
					System.Xml.Xsl.Runtime.ElementContentIterator columnCellDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
					columnCellDocs.Create(columnCellRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
					while (columnCellDocs.MoveNext())
					{
						System.Xml.Xsl.Runtime.ElementContentIterator columnCellGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
						columnCellGroups.Create(columnCellDocs.Current, q.GetAtomizedName(40), q.GetAtomizedName(1));
						while (columnCellGroups.MoveNext())
						{
							System.Xml.Xsl.Runtime.ElementContentIterator columnCellColumns = default(System.Xml.Xsl.Runtime.ElementContentIterator);
							columnCellColumns.Create(columnCellGroups.Current, q.GetAtomizedName(41), q.GetAtomizedName(1));
							while (columnCellColumns.MoveNext())
							{
								System.Xml.XPath.XPathNavigator column = columnCellColumns.Current;
								// The cell always gets the right tac class, whether or not any
								// result is rendered inside it.
								output.WriteStartElementLocalName("td");
								output.WriteStartAttributeUnchecked("class");
								output.WriteStringUnchecked("right tac");
								output.WriteEndAttributeUnchecked();
								// The column's flag is collected afresh for each column and
								// decides below whether matching results go to k or to l.
								columnFlags = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(columnFlags);
								System.Xml.XPath.XPathNavigator columnFlag = null;
								columnFlag = SyncToNavigator(columnFlag, column);
								// If the column has no name-55 attribute, the sequence stays empty
								// and neither renderer is called. The cell then ends up with only
								// the empty comment below.
								if (columnFlag.MoveToAttribute(q.GetAtomizedName(55), q.GetAtomizedName(1)))
								{
									columnFlags.AddClone(columnFlag);
								}
								// The same results list is scanned again here, now filtered by
								// column as well as by test and student.
								System.Xml.XPath.XPathNavigator columnResultRoot = null;
								columnResultRoot = SyncToNavigator(columnResultRoot, column);
								columnResultRoot.MoveToRoot();
								System.Xml.Xsl.Runtime.ElementContentIterator columnResultDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
								columnResultDocs.Create(columnResultRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
								while (columnResultDocs.MoveNext())
								{
									System.Xml.Xsl.Runtime.ElementContentIterator columnResultGroups = default(System.Xml.Xsl.Runtime.ElementContentIterator);
									columnResultGroups.Create(columnResultDocs.Current, q.GetAtomizedName(51), q.GetAtomizedName(1));
									while (columnResultGroups.MoveNext())
									{
										System.Xml.Xsl.Runtime.ElementContentIterator columnResults = default(System.Xml.Xsl.Runtime.ElementContentIterator);
										columnResults.Create(columnResultGroups.Current, q.GetAtomizedName(52), q.GetAtomizedName(1));
										while (columnResults.MoveNext())
										{
											// Each result is tested against the column in three
											// steps: the same name-43 value, the same name-53
											// value, and a name-54 value equal to the current
											// student's id.
											System.Xml.XPath.XPathNavigator columnResult = columnResults.Current;
											System.Xml.XPath.XPathNavigator resultColumnKey = null;
											resultColumnKey = SyncToNavigator(resultColumnKey, columnResult);
											// The name-43 attribute must be present on both the
											// result and the column. Either one missing rules the
											// result out.
											if (resultColumnKey.MoveToAttribute(q.GetAtomizedName(43), q.GetAtomizedName(1)))
											{
												System.Xml.XPath.XPathNavigator columnKey = null;
												columnKey = SyncToNavigator(columnKey, column);
												if (columnKey.MoveToAttribute(q.GetAtomizedName(43), q.GetAtomizedName(1)))
												{
													// Keys are compared as exact strings. Numeric forms
													// such as "1" and "1.0" do not count as equal here.
													if (string.Equals(resultColumnKey.Value, columnKey.Value))
													{
														System.Xml.XPath.XPathNavigator columnTest = null;
														columnTest = SyncToNavigator(columnTest, column);
														// The column's own name-53 attribute ties it to a
														// test. It is compared with the result's name-53 as
														// a string.
														if (columnTest.MoveToAttribute(q.GetAtomizedName(53), q.GetAtomizedName(1)))
														{
															System.Xml.XPath.XPathNavigator columnResultTest = null;
															columnResultTest = SyncToNavigator(columnResultTest, columnResult);
															if (columnResultTest.MoveToAttribute(q.GetAtomizedName(53), q.GetAtomizedName(1)))
															{
																// A column without the name-53 attribute matches no
																// result, so its cells keep only the empty comment.
																if (string.Equals(columnTest.Value, columnResultTest.Value))
																{
																	System.Xml.XPath.XPathNavigator columnResultStudent = null;
																	columnResultStudent = SyncToNavigator(columnResultStudent, columnResult);
																	if (columnResultStudent.MoveToAttribute(q.GetAtomizedName(54), q.GetAtomizedName(1)))
																	{
																		// This is the same single-id student check used by
																		// the test groups.
																		bool columnStudentMatch = false;
																		for (int columnIndex = 0; columnIndex < studentIds.Count; columnIndex++)
																		{
																			if (string.Equals(columnResultStudent.Value, studentIds[columnIndex].Value))
																			{
																				columnStudentMatch = true;
																				break;
																			}
																		}
																		if (columnStudentMatch)
																		{
																			// This is true when the column's flag converts to 1.
																			// With at most one flag in the sequence, the result
																			// is decided by that single value.
																			bool flaggedOne = false;
																			for (int oneIndex = 0; oneIndex < columnFlags.Count; oneIndex++)
																			{
																				if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(columnFlags[oneIndex].Value) == 1.0)
																				{
																					flaggedOne = true;
																					break;
																				}
																			}
																			// For example, a flag of "1" sends the result to l,
																			// like the third test group.
																			if (flaggedOne)
																			{
																				l(q, columnResult);
																			}
																			// This is a separate check for a flag equal to 0.
																			// With at most one flag, both checks can never pass
																			// for the same column.
																			bool flaggedZero = false;
																			for (int zeroIndex = 0; zeroIndex < columnFlags.Count; zeroIndex++)
																			{
																				if (System.Xml.Xsl.Runtime.XsltConvert.ToDouble(columnFlags[zeroIndex].Value) == 0.0)
																				{
																					flaggedZero = true;
																					break;
																				}
																			}
																			// A flag of "0" sends the result to k. Any other
																			// value, such as "2" or non-numeric text, renders
																			// nothing.
																			if (flaggedZero)
																			{
																				k(q, columnResult);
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
									}
								}
								// An empty comment is written into every column cell, so the td
								// always has a child node even when no result was rendered.
								output.WriteStartComment();
								output.WriteEndComment();
								// This closes the column cell opened with the checked call above.
								output.WriteEndElement();
							}
						}
					}
					// Ending the row here closes the last element opened at row level.
					output.WriteEndElement(); // </tr>
				}
			}
		}
		output.WriteEndElement(); // </tbody>
		output.WriteEndElementUnchecked("table");
		// The tbody, table and div are closed in that order, matching how they were opened at the
		// start.
		output.WriteEndElement(); // </div>

		// The footer decision looks for name-5 elements directly under the root element. That is a
		// different path from the body rows, which sit one level deeper under name 50.
		System.Xml.XPath.XPathNavigator selectedStudentRoot = null;
		selectedStudentRoot = SyncToNavigator(selectedStudentRoot, r);
		selectedStudentRoot.MoveToRoot();
		System.Xml.Xsl.Runtime.ElementContentIterator selectedStudentDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
		selectedStudentDocs.Create(selectedStudentRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
		// This id stays empty unless some direct name-5 child carries the name-22 attribute.
		string selectedStudentId = "";
		bool selectedStudentFound = false;
		// The search stops at the first name-5 element that has the attribute. Elements without it
		// are skipped.
		while (!selectedStudentFound && selectedStudentDocs.MoveNext())
		{
			System.Xml.Xsl.Runtime.ElementContentIterator selectedStudents = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			selectedStudents.Create(selectedStudentDocs.Current, q.GetAtomizedName(5), q.GetAtomizedName(1));
			while (selectedStudents.MoveNext())
			{
				System.Xml.XPath.XPathNavigator selectedStudentAttr = null;
				selectedStudentAttr = SyncToNavigator(selectedStudentAttr, selectedStudents.Current);
				if (selectedStudentAttr.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
				{
					selectedStudentId = selectedStudentAttr.Value;
					selectedStudentFound = true;
					break;
				}
			}
		}
		// The button table is written only when no id was found. A found id, even one with a
		// blank-looking value, suppresses the whole footer.
		if (selectedStudentId.Length == 0)
		{
			// This is a second, separate table written after the grid's div, not inside it.
			output.WriteStartElementLocalName("table");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("adm_table_edit");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("cellpadding");
			output.WriteStringUnchecked("0");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("cellspacing");
			output.WriteStringUnchecked("0");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("tfoot");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("tr");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("td");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("div");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("bottomButtons");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("a");
			output.WriteStartAttributeUnchecked("href");
			output.WriteStringUnchecked("#");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("button");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("onclick");
			// Each button's onclick is built as a function call whose last argument is the class
			// id. The text is written into the open attribute in three pieces.
			output.WriteStringUnchecked("adm_StudentList($('#mnu_ClassAdd'),");
			// The class id is the name-22 attribute of the first name-8 child of the root element
			// that has one.
			System.Xml.XPath.XPathNavigator staffClassRoot = null;
			staffClassRoot = SyncToNavigator(staffClassRoot, r);
			staffClassRoot.MoveToRoot();
			System.Xml.Xsl.Runtime.ElementContentIterator staffClassDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			staffClassDocs.Create(staffClassRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
			string staffClassId = "";
			bool staffClassFound = false;
			// As with the settings searches, the found flag ends the outer loop and the break ends
			// the inner one.
			while (!staffClassFound && staffClassDocs.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator staffClasses = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				staffClasses.Create(staffClassDocs.Current, q.GetAtomizedName(8), q.GetAtomizedName(1));
				while (staffClasses.MoveNext())
				{
					System.Xml.XPath.XPathNavigator staffClassAttr = null;
					staffClassAttr = SyncToNavigator(staffClassAttr, staffClasses.Current);
					if (staffClassAttr.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
					{
						staffClassId = staffClassAttr.Value;
						staffClassFound = true;
						break;
					}
				}
			}
			// With no class id found, nothing is written between the comma and the closing text.
			// The call is then left with an empty argument.
			output.WriteStringUnchecked(staffClassId);
			// The closing parenthesis and semicolon complete the onclick text before the attribute
			// is ended.
			output.WriteStringUnchecked(");");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("span");
			output.StartElementContentUnchecked();
			output.WriteStringUnchecked("Pracownicy");
			output.WriteEndElementUnchecked("span");
			output.WriteEndElementUnchecked("a");
			output.WriteStartElementUnchecked("a");
			output.WriteStartAttributeUnchecked("href");
			output.WriteStringUnchecked("#");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("button");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("onclick");
			// The second button repeats the same class id lookup and builds its onclick the same
			// way, with a different function name.
			output.WriteStringUnchecked("adm_ClassStatsPanel($('#mnu_ClassAdd'),");
			System.Xml.XPath.XPathNavigator statsClassRoot = null;
			statsClassRoot = SyncToNavigator(statsClassRoot, r);
			statsClassRoot.MoveToRoot();
			System.Xml.Xsl.Runtime.ElementContentIterator statsClassDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			statsClassDocs.Create(statsClassRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
			string statsClassId = "";
			bool statsClassFound = false;
			while (!statsClassFound && statsClassDocs.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator statsClasses = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				statsClasses.Create(statsClassDocs.Current, q.GetAtomizedName(8), q.GetAtomizedName(1));
				while (statsClasses.MoveNext())
				{
					System.Xml.XPath.XPathNavigator statsClassAttr = null;
					statsClassAttr = SyncToNavigator(statsClassAttr, statsClasses.Current);
					if (statsClassAttr.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
					{
						statsClassId = statsClassAttr.Value;
						statsClassFound = true;
						break;
					}
				}
			}
			output.WriteStringUnchecked(statsClassId);
			output.WriteStringUnchecked(");");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("span");
			output.StartElementContentUnchecked();
			output.WriteStringUnchecked("Statystyka");
			output.WriteEndElementUnchecked("span");
			output.WriteEndElementUnchecked("a");
			output.WriteStartElementUnchecked("a");
			output.WriteStartAttributeUnchecked("href");
			output.WriteStringUnchecked("#");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("button");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("onclick");
			// The third button again finds the same first class id with the same search. All four
			// buttons therefore always carry one and the same value.
			output.WriteStringUnchecked("adm_ClassEditPanelA($('#mnu_ClassAdd'),");
			System.Xml.XPath.XPathNavigator gradeClassRoot = null;
			gradeClassRoot = SyncToNavigator(gradeClassRoot, r);
			gradeClassRoot.MoveToRoot();
			System.Xml.Xsl.Runtime.ElementContentIterator gradeClassDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			gradeClassDocs.Create(gradeClassRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
			string gradeClassId = "";
			bool gradeClassFound = false;
			while (!gradeClassFound && gradeClassDocs.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator gradeClasses = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				gradeClasses.Create(gradeClassDocs.Current, q.GetAtomizedName(8), q.GetAtomizedName(1));
				while (gradeClasses.MoveNext())
				{
					System.Xml.XPath.XPathNavigator gradeClassAttr = null;
					gradeClassAttr = SyncToNavigator(gradeClassAttr, gradeClasses.Current);
					if (gradeClassAttr.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
					{
						gradeClassId = gradeClassAttr.Value;
						gradeClassFound = true;
						break;
					}
				}
			}
			output.WriteStringUnchecked(gradeClassId);
			output.WriteStringUnchecked(");");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("span");
			output.StartElementContentUnchecked();
			output.WriteStringUnchecked("Edycja oceny");
			output.WriteEndElementUnchecked("span");
			output.WriteEndElementUnchecked("a");
			output.WriteStartElementUnchecked("a");
			output.WriteStartAttributeUnchecked("href");
			output.WriteStringUnchecked("#");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("button");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("onclick");
			// The fourth button follows the same pattern as the other three.
			output.WriteStringUnchecked("adm_ClassEditPanelB($('#mnu_ClassAdd'),");
			System.Xml.XPath.XPathNavigator planClassRoot = null;
			planClassRoot = SyncToNavigator(planClassRoot, r);
			planClassRoot.MoveToRoot();
			System.Xml.Xsl.Runtime.ElementContentIterator planClassDocs = default(System.Xml.Xsl.Runtime.ElementContentIterator);
			planClassDocs.Create(planClassRoot, q.GetAtomizedName(0), q.GetAtomizedName(1));
			string planClassId = "";
			bool planClassFound = false;
			while (!planClassFound && planClassDocs.MoveNext())
			{
				System.Xml.Xsl.Runtime.ElementContentIterator planClasses = default(System.Xml.Xsl.Runtime.ElementContentIterator);
				planClasses.Create(planClassDocs.Current, q.GetAtomizedName(8), q.GetAtomizedName(1));
				while (planClasses.MoveNext())
				{
					System.Xml.XPath.XPathNavigator planClassAttr = null;
					planClassAttr = SyncToNavigator(planClassAttr, planClasses.Current);
					if (planClassAttr.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1)))
					{
						planClassId = planClassAttr.Value;
						planClassFound = true;
						break;
					}
				}
			}
			output.WriteStringUnchecked(planClassId);
			output.WriteStringUnchecked(");");
			output.WriteEndAttributeUnchecked();
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("span");
			output.StartElementContentUnchecked();
			output.WriteStringUnchecked("Edycja planu nauczania");
			output.WriteEndElementUnchecked("span");
			output.WriteEndElementUnchecked("a");
			// Closing div, td, tr and tfoot in reverse order of opening leaves only the footer
			// table open.
			output.WriteEndElementUnchecked("div");
			output.WriteEndElementUnchecked("td");
			output.WriteEndElementUnchecked("tr");
			output.WriteEndElementUnchecked("tfoot");
			// This closes the footer table. Nothing further is written when the selected id was
			// found, so the method then ends after the grid.
			output.WriteEndElement(); // </table>
		}
	}
}
