/*
 * Writes the HTML markup of a moving-box exercise from an XML document through the XSLT runtime's
 * output writer. dc and dd walk the same chain of nested named child elements from the document
 * root and wrap everything in a containment-wrapper div. They build each area and each box table
 * as a result tree fragment between StartRtfConstruction and EndRtfConstruction, hand that
 * fragment to an, and end with a script that calls setup_Questions_MovingBoxArea_Check once the
 * page is ready. dc also writes a list of draggable boxes first and marks each box in an area as
 * correct or incorrect from a numeric attribute, while dd marks every box in an area as resolved.
 * de writes one question div holding the raw text of the first question element it finds.
 */
using System;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile
{
	/// <summary>
	/// Renders the checked form of the exercise. It writes every box under the box-list elements as
	/// a draggable div with an empty hidden input, then two breaker divs, then each area with its
	/// TEXT headings and its BOX children split by the attribute at name index 94. Output nesting
	/// must stay balanced: the wrapper opened here closes only after both loops end, and every
	/// StartRtfConstruction is paired with an EndRtfConstruction before its surrounding element is
	/// closed.
	/// </summary>
	private static void dc(XmlQueryRuntime runtime, XPathNavigator root)
	{
		// Each navigator serves one role for the whole call and is re-synced to the current node
		// before MoveToAttribute moves it, so one variable serves every iteration.
		XPathNavigator boxIdNavigator = null;
		XPathNavigator hiddenIdNavigator = null;
		XPathNavigator tableIdNavigator = null;
		XPathNavigator areaIdNavigator = null;
		XPathNavigator answerNavigator = null;
		XPathNavigator incorrectBoxIdNavigator = null;
		XPathNavigator incorrectTableIdNavigator = null;
		XPathNavigator correctBoxIdNavigator = null;
		XPathNavigator correctTableIdNavigator = null;
		// Starts as the runtime's main writer. StartRtfConstruction and EndRtfConstruction
		// reassign it through their out parameter, so every write goes to whichever tree is open
		// at that moment.
		XmlQueryOutput xmlQueryOutput = runtime.Output;
		// The wrapper div stays open through both loops and is closed at the end of the method,
		// just before the script element.
		xmlQueryOutput.WriteStartElementLocalName("div");
		xmlQueryOutput.WriteStartAttributeUnchecked("id");
		xmlQueryOutput.WriteStringUnchecked("containment-wrapper");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.WriteStartAttributeUnchecked("class");
		xmlQueryOutput.WriteStringUnchecked("ui-droppable N610_MovingBox_Areas");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		XPathNavigator rootNavigator = null;
		// The walk restarts from the document root, so the node passed in only selects the
		// document, not the starting element.
		rootNavigator = SyncToNavigator(rootNavigator, root);
		rootNavigator.MoveToRoot();
		ElementContentIterator rootIterator = default(ElementContentIterator);
		// Four nested iterators each descend one level of named children; a level with no match
		// yields no boxes, leaving the wrapper with only the breakers and the areas.
		rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
		while (rootIterator.MoveNext())
		{
			ElementContentIterator exerciseIterator = default(ElementContentIterator);
			exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
			while (exerciseIterator.MoveNext())
			{
				ElementContentIterator boxListIterator = default(ElementContentIterator);
				boxListIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(93), runtime.GetAtomizedName(1));
				while (boxListIterator.MoveNext())
				{
					ElementContentIterator boxIterator = default(ElementContentIterator);
					boxIterator.Create(boxListIterator.Current, runtime.GetAtomizedName(89), runtime.GetAtomizedName(1));
					while (boxIterator.MoveNext())
					{
						// Each box gets three ids built from the same attribute. For a value of 7
						// they are divBox_7, hin_7 and divVal_7; when the attribute is missing all
						// three end with an empty suffix, such as divBox_.
						xmlQueryOutput.WriteStartElementLocalName("div");
						xmlQueryOutput.WriteStartAttributeUnchecked("id");
						xmlQueryOutput.WriteStringUnchecked("divBox_");
						boxIdNavigator = SyncToNavigator(boxIdNavigator, boxIterator.Current);
						xmlQueryOutput.WriteStringUnchecked((!boxIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : boxIdNavigator.Value);
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.WriteStartAttributeUnchecked("class");
						xmlQueryOutput.WriteStringUnchecked("N610_elementNormal draggable N610_movingBoxDiv ui-draggable");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						// Ends the attribute list of the box div, so no further attribute can be
						// added to it after this point.
						xmlQueryOutput.StartElementContentUnchecked();
						// The hidden input starts with an empty value and is closed at once, so it
						// has no content.
						xmlQueryOutput.WriteStartElementUnchecked("input");
						xmlQueryOutput.WriteStartAttributeUnchecked("type");
						xmlQueryOutput.WriteStringUnchecked("hidden");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.WriteStartAttributeUnchecked("value");
						xmlQueryOutput.WriteStringUnchecked("");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.WriteStartAttributeUnchecked("id");
						xmlQueryOutput.WriteStringUnchecked("hin_");
						hiddenIdNavigator = SyncToNavigator(hiddenIdNavigator, boxIterator.Current);
						xmlQueryOutput.WriteStringUnchecked((!hiddenIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : hiddenIdNavigator.Value);
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.StartElementContentUnchecked();
						xmlQueryOutput.WriteEndElementUnchecked("input");
						// The runtime is captured before the fragment opens so that it can be
						// passed to an together with the finished fragment.
						XmlQueryRuntime xmlQueryRuntime = runtime;
						// Until EndRtfConstruction, writes go into a separate result tree fragment
						// instead of into the box div; the table is built there and then passed to
						// an.
						runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out xmlQueryOutput);
						xmlQueryOutput.WriteStartElementLocalName("table");
						xmlQueryOutput.WriteStartAttributeUnchecked("id");
						xmlQueryOutput.WriteStringUnchecked("divVal_");
						tableIdNavigator = SyncToNavigator(tableIdNavigator, boxIterator.Current);
						xmlQueryOutput.WriteStringUnchecked((!tableIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : tableIdNavigator.Value);
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.WriteStartAttributeUnchecked("class");
						xmlQueryOutput.WriteStringUnchecked("N610_movingBoxTable N610_fhw N610_samesize");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.WriteStartAttributeUnchecked("cellpadding");
						xmlQueryOutput.WriteStringUnchecked("0");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.WriteStartAttributeUnchecked("cellspacing");
						xmlQueryOutput.WriteStringUnchecked("0");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						// ai gets the current box node and a style string while the table is still
						// in its attribute list, before its first row is written.
						ai(runtime, boxIterator.Current, "-moz-box-sizing: border-box;");
						xmlQueryOutput.WriteStartElementLocalName("tr");
						xmlQueryOutput.StartElementContentUnchecked();
						xmlQueryOutput.WriteStartElementUnchecked("td");
						xmlQueryOutput.StartElementContentUnchecked();
						// The cell holds the box element's string value, which joins all its
						// descendant text, written as a text node.
						xmlQueryOutput.WriteStringUnchecked(boxIterator.Current.Value);
						xmlQueryOutput.WriteEndElementUnchecked("td");
						// These two calls close tr and then table; the td was closed by name just
						// above.
						xmlQueryOutput.WriteEndElement();
						xmlQueryOutput.WriteEndElement();
						// EndRtfConstruction returns the finished table fragment and sets
						// xmlQueryOutput back to the writer that holds the box div.
						an(xmlQueryRuntime, runtime.EndRtfConstruction(out xmlQueryOutput));
						// Closes the box div on the restored writer.
						xmlQueryOutput.WriteEndElement();
					}
				}
			}
		}
		// Two breaker divs separate the box list from the areas. Each holds an empty comment, so
		// it has a child node.
		xmlQueryOutput.WriteStartElementLocalName("div");
		xmlQueryOutput.WriteStartAttributeUnchecked("class");
		xmlQueryOutput.WriteStringUnchecked("N610_breaker");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.WriteStartComment();
		xmlQueryOutput.WriteEndComment();
		xmlQueryOutput.WriteEndElement();
		xmlQueryOutput.WriteStartElementUnchecked("div");
		xmlQueryOutput.WriteStartAttributeUnchecked("class");
		xmlQueryOutput.WriteStringUnchecked("N610_breaker");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.WriteStartComment();
		xmlQueryOutput.WriteEndComment();
		xmlQueryOutput.WriteEndElementUnchecked("div");
		// A second walk from the document root reaches the area-list elements through the same
		// first two levels.
		XPathNavigator areasRootNavigator = null;
		areasRootNavigator = SyncToNavigator(areasRootNavigator, root);
		areasRootNavigator.MoveToRoot();
		ElementContentIterator areasRootIterator = default(ElementContentIterator);
		areasRootIterator.Create(areasRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
		while (areasRootIterator.MoveNext())
		{
			ElementContentIterator areasExerciseIterator = default(ElementContentIterator);
			areasExerciseIterator.Create(areasRootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
			while (areasExerciseIterator.MoveNext())
			{
				ElementContentIterator areaListIterator = default(ElementContentIterator);
				areaListIterator.Create(areasExerciseIterator.Current, runtime.GetAtomizedName(95), runtime.GetAtomizedName(1));
				while (areaListIterator.MoveNext())
				{
					ElementContentIterator areaIterator = default(ElementContentIterator);
					areaIterator.Create(areaListIterator.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
					while (areaIterator.MoveNext())
					{
						xmlQueryOutput.WriteStartElementLocalName("div");
						xmlQueryOutput.WriteStartAttributeUnchecked("class");
						xmlQueryOutput.WriteStringUnchecked("N610_movingbox_area_container");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						// Every element child of the area is checked. Each one whose qualified
						// name is exactly TEXT becomes a heading div, so several TEXT children
						// give several headings.
						NodeKindContentIterator areaNameIterator = default(NodeKindContentIterator);
						areaNameIterator.Create(areaIterator.Current, XPathNodeType.Element);
						while (areaNameIterator.MoveNext())
						{
							string namePrefix = areaNameIterator.Current.Prefix;
							string nameLocal = areaNameIterator.Current.LocalName;
							// The qualified name is rebuilt as prefix:local only when a prefix
							// exists. The match is therefore on the literal, case-sensitive name,
							// so p:TEXT does not match and namespace URIs are ignored.
							if (string.Equals(namePrefix.Length != 0 ? string.Concat(namePrefix, ":", nameLocal) : nameLocal, "TEXT"))
							{
								xmlQueryOutput.WriteStartElementLocalName("div");
								xmlQueryOutput.WriteStartAttributeUnchecked("class");
								xmlQueryOutput.WriteStringUnchecked("N610_areaName N610_mb10");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.StartElementContentUnchecked();
								// The heading is written raw, so markup characters in the
								// element's string value reach the output unescaped.
								xmlQueryOutput.WriteRawUnchecked(areaNameIterator.Current.Value);
								xmlQueryOutput.WriteEndElement();
							}
						}
						XmlQueryRuntime areaRuntime = runtime;
						// The area div is built in its own fragment. The box fragments created
						// below nest inside it and must each end before this one ends.
						runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out xmlQueryOutput);
						xmlQueryOutput.WriteStartElementLocalName("div");
						xmlQueryOutput.WriteStartAttributeUnchecked("id");
						xmlQueryOutput.WriteStringUnchecked("exerciseArea_");
						areaIdNavigator = SyncToNavigator(areaIdNavigator, areaIterator.Current);
						// An id attribute value of 3 gives exerciseArea_3; a missing attribute
						// gives exerciseArea_.
						xmlQueryOutput.WriteStringUnchecked((!areaIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : areaIdNavigator.Value);
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.WriteStartAttributeUnchecked("class");
						xmlQueryOutput.WriteStringUnchecked("N610_area N610_fhw");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						ai(runtime, areaIterator.Current, "-moz-box-sizing: border-box;");
						// Only children named exactly BOX are rendered; the continue skips every
						// other element child, including the TEXT headings already written.
						NodeKindContentIterator boxChildIterator = default(NodeKindContentIterator);
						boxChildIterator.Create(areaIterator.Current, XPathNodeType.Element);
						while (boxChildIterator.MoveNext())
						{
							string boxPrefix = boxChildIterator.Current.Prefix;
							string boxLocal = boxChildIterator.Current.LocalName;
							if (!string.Equals(boxPrefix.Length != 0 ? string.Concat(boxPrefix, ":", boxLocal) : boxLocal, "BOX"))
							{
								continue;
							}
							answerNavigator = SyncToNavigator(answerNavigator, boxChildIterator.Current);
							// A box counts as correct only when the attribute exists and converts,
							// by XPath number rules, to exactly 1. Values 1 and 1.0 take the
							// correct branch; a missing attribute, 0, or text that converts to NaN
							// takes the incorrect branch.
							if (!(answerNavigator.MoveToAttribute(runtime.GetAtomizedName(94), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(answerNavigator.Value) == 1.0))
							{
								// Incorrect boxes use the same divBox_ and divVal_ id pattern as
								// the draggable list, but they carry N610_elementIncorrect on both
								// div and table and have no hidden input.
								xmlQueryOutput.WriteStartElementLocalName("div");
								xmlQueryOutput.WriteStartAttributeUnchecked("id");
								xmlQueryOutput.WriteStringUnchecked("divBox_");
								incorrectBoxIdNavigator = SyncToNavigator(incorrectBoxIdNavigator, boxChildIterator.Current);
								xmlQueryOutput.WriteStringUnchecked((!incorrectBoxIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : incorrectBoxIdNavigator.Value);
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.WriteStartAttributeUnchecked("class");
								xmlQueryOutput.WriteStringUnchecked("N610_movingBoxDiv N610_elementIncorrect");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								XmlQueryRuntime incorrectRuntime = runtime;
								// This fragment opens while the area fragment is still open, so it
								// nests one level deeper.
								runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out xmlQueryOutput);
								xmlQueryOutput.WriteStartElementLocalName("table");
								xmlQueryOutput.WriteStartAttributeUnchecked("id");
								xmlQueryOutput.WriteStringUnchecked("divVal_");
								incorrectTableIdNavigator = SyncToNavigator(incorrectTableIdNavigator, boxChildIterator.Current);
								xmlQueryOutput.WriteStringUnchecked((!incorrectTableIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : incorrectTableIdNavigator.Value);
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.WriteStartAttributeUnchecked("class");
								xmlQueryOutput.WriteStringUnchecked("N610_movingBoxTable N610_elementIncorrect N610_fhw");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.WriteStartAttributeUnchecked("cellpadding");
								xmlQueryOutput.WriteStringUnchecked("0");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.WriteStartAttributeUnchecked("cellspacing");
								xmlQueryOutput.WriteStringUnchecked("0");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								ai(runtime, boxChildIterator.Current, "-moz-box-sizing: border-box;");
								xmlQueryOutput.WriteStartElementLocalName("tr");
								xmlQueryOutput.StartElementContentUnchecked();
								xmlQueryOutput.WriteStartElementUnchecked("td");
								xmlQueryOutput.StartElementContentUnchecked();
								xmlQueryOutput.WriteStringUnchecked(boxChildIterator.Current.Value);
								xmlQueryOutput.WriteEndElementUnchecked("td");
								xmlQueryOutput.WriteEndElement();
								xmlQueryOutput.WriteEndElement();
								// Ends the box fragment and sets xmlQueryOutput back to the area
								// fragment's writer, not the main output.
								an(incorrectRuntime, runtime.EndRtfConstruction(out xmlQueryOutput));
								// Closes the incorrect box div inside the area fragment.
								xmlQueryOutput.WriteEndElement();
							}
							else
							{
								// Same structure as the incorrect branch; only the classes differ,
								// using N610_elementCorrect.
								xmlQueryOutput.WriteStartElementLocalName("div");
								xmlQueryOutput.WriteStartAttributeUnchecked("id");
								xmlQueryOutput.WriteStringUnchecked("divBox_");
								correctBoxIdNavigator = SyncToNavigator(correctBoxIdNavigator, boxChildIterator.Current);
								xmlQueryOutput.WriteStringUnchecked((!correctBoxIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : correctBoxIdNavigator.Value);
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.WriteStartAttributeUnchecked("class");
								xmlQueryOutput.WriteStringUnchecked("N610_movingBoxDiv N610_elementCorrect");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								XmlQueryRuntime correctRuntime = runtime;
								runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out xmlQueryOutput);
								xmlQueryOutput.WriteStartElementLocalName("table");
								xmlQueryOutput.WriteStartAttributeUnchecked("id");
								xmlQueryOutput.WriteStringUnchecked("divVal_");
								correctTableIdNavigator = SyncToNavigator(correctTableIdNavigator, boxChildIterator.Current);
								xmlQueryOutput.WriteStringUnchecked((!correctTableIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : correctTableIdNavigator.Value);
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.WriteStartAttributeUnchecked("class");
								xmlQueryOutput.WriteStringUnchecked("N610_movingBoxTable N610_elementCorrect N610_fhw");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.WriteStartAttributeUnchecked("cellpadding");
								xmlQueryOutput.WriteStringUnchecked("0");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.WriteStartAttributeUnchecked("cellspacing");
								xmlQueryOutput.WriteStringUnchecked("0");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								ai(runtime, boxChildIterator.Current, "-moz-box-sizing: border-box;");
								xmlQueryOutput.WriteStartElementLocalName("tr");
								xmlQueryOutput.StartElementContentUnchecked();
								xmlQueryOutput.WriteStartElementUnchecked("td");
								xmlQueryOutput.StartElementContentUnchecked();
								xmlQueryOutput.WriteStringUnchecked(boxChildIterator.Current.Value);
								xmlQueryOutput.WriteEndElementUnchecked("td");
								xmlQueryOutput.WriteEndElement();
								xmlQueryOutput.WriteEndElement();
								// Ends the box fragment and returns to the area fragment's writer.
								an(correctRuntime, runtime.EndRtfConstruction(out xmlQueryOutput));
								xmlQueryOutput.WriteEndElement();
							}
						}
						// An empty comment goes into the area div after its boxes, so the div has
						// a child even when the area has no BOX children.
						xmlQueryOutput.WriteStartComment();
						xmlQueryOutput.WriteEndComment();
						xmlQueryOutput.WriteEndElement();
						// Ends the area fragment and restores the main writer, on which the
						// container div is then closed.
						an(areaRuntime, runtime.EndRtfConstruction(out xmlQueryOutput));
						xmlQueryOutput.WriteEndElement();
					}
				}
			}
		}
		// Closes the containment-wrapper div opened at the start of the method.
		xmlQueryOutput.WriteEndElement();
		// The script code sits inside a comment node and runs the setup function once jQuery
		// reports the document ready.
		xmlQueryOutput.WriteStartElementLocalName("script");
		xmlQueryOutput.WriteStartAttributeUnchecked("type");
		xmlQueryOutput.WriteStringUnchecked("text/javascript");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.WriteStartComment();
		xmlQueryOutput.WriteCommentString("\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBoxArea_Check();\n        });\n      ");
		xmlQueryOutput.WriteEndComment();
		xmlQueryOutput.WriteEndElement();
	}

	/// <summary>
	/// Renders the resolved form of the exercise: the same wrapper, one breaker div, and each area
	/// with its TEXT headings and every BOX child marked N610_elementResolved. There is no
	/// draggable box list and no attribute check. Fragment pairing and closing order match dc.
	/// </summary>
	private static void dd(XmlQueryRuntime runtime, XPathNavigator root)
	{
		XPathNavigator areaIdNavigator = null;
		XPathNavigator boxIdNavigator = null;
		XPathNavigator tableIdNavigator = null;
		XmlQueryOutput xmlQueryOutput = runtime.Output;
		xmlQueryOutput.WriteStartElementLocalName("div");
		xmlQueryOutput.WriteStartAttributeUnchecked("id");
		xmlQueryOutput.WriteStringUnchecked("containment-wrapper");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.WriteStartAttributeUnchecked("class");
		xmlQueryOutput.WriteStringUnchecked("ui-droppable N610_MovingBox_Areas");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		// The wrapper's attribute list is ended explicitly before the breaker div is written as
		// its first child.
		xmlQueryOutput.StartElementContentUnchecked();
		xmlQueryOutput.WriteStartElementUnchecked("div");
		xmlQueryOutput.WriteStartAttributeUnchecked("class");
		xmlQueryOutput.WriteStringUnchecked("N610_breaker");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.WriteStartComment();
		xmlQueryOutput.WriteEndComment();
		xmlQueryOutput.WriteEndElementUnchecked("div");
		XPathNavigator rootNavigator = null;
		// Restarts from the document root and descends to the area-list elements only.
		rootNavigator = SyncToNavigator(rootNavigator, root);
		rootNavigator.MoveToRoot();
		ElementContentIterator rootIterator = default(ElementContentIterator);
		rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
		while (rootIterator.MoveNext())
		{
			ElementContentIterator exerciseIterator = default(ElementContentIterator);
			exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
			while (exerciseIterator.MoveNext())
			{
				ElementContentIterator areaListIterator = default(ElementContentIterator);
				areaListIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(95), runtime.GetAtomizedName(1));
				while (areaListIterator.MoveNext())
				{
					ElementContentIterator areaIterator = default(ElementContentIterator);
					areaIterator.Create(areaListIterator.Current, runtime.GetAtomizedName(86), runtime.GetAtomizedName(1));
					while (areaIterator.MoveNext())
					{
						xmlQueryOutput.WriteStartElementLocalName("div");
						xmlQueryOutput.WriteStartAttributeUnchecked("class");
						xmlQueryOutput.WriteStringUnchecked("N610_movingbox_area_container");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						NodeKindContentIterator areaNameIterator = default(NodeKindContentIterator);
						areaNameIterator.Create(areaIterator.Current, XPathNodeType.Element);
						while (areaNameIterator.MoveNext())
						{
							string namePrefix = areaNameIterator.Current.Prefix;
							string nameLocal = areaNameIterator.Current.LocalName;
							if (string.Equals(namePrefix.Length != 0 ? string.Concat(namePrefix, ":", nameLocal) : nameLocal, "TEXT"))
							{
								xmlQueryOutput.WriteStartElementLocalName("div");
								xmlQueryOutput.WriteStartAttributeUnchecked("class");
								xmlQueryOutput.WriteStringUnchecked("N610_areaName N610_mb10");
								xmlQueryOutput.WriteEndAttributeUnchecked();
								xmlQueryOutput.StartElementContentUnchecked();
								xmlQueryOutput.WriteRawUnchecked(areaNameIterator.Current.Value);
								xmlQueryOutput.WriteEndElement();
							}
						}
						XmlQueryRuntime areaRuntime = runtime;
						runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out xmlQueryOutput);
						xmlQueryOutput.WriteStartElementLocalName("div");
						xmlQueryOutput.WriteStartAttributeUnchecked("id");
						xmlQueryOutput.WriteStringUnchecked("exerciseArea_");
						// An id attribute value of 3 gives exerciseArea_3; a missing attribute
						// gives exerciseArea_.
						areaIdNavigator = SyncToNavigator(areaIdNavigator, areaIterator.Current);
						xmlQueryOutput.WriteStringUnchecked((!areaIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : areaIdNavigator.Value);
						xmlQueryOutput.WriteEndAttributeUnchecked();
						xmlQueryOutput.WriteStartAttributeUnchecked("class");
						xmlQueryOutput.WriteStringUnchecked("N610_area N610_fhw");
						xmlQueryOutput.WriteEndAttributeUnchecked();
						ai(runtime, areaIterator.Current, "-moz-box-sizing: border-box;");
						NodeKindContentIterator boxChildIterator = default(NodeKindContentIterator);
						boxChildIterator.Create(areaIterator.Current, XPathNodeType.Element);
						while (boxChildIterator.MoveNext())
						{
							string boxPrefix = boxChildIterator.Current.Prefix;
							string boxLocal = boxChildIterator.Current.LocalName;
							// Only children whose literal qualified name is BOX are rendered; TEXT
							// and any other children are skipped.
							if (!string.Equals(boxPrefix.Length != 0 ? string.Concat(boxPrefix, ":", boxLocal) : boxLocal, "BOX"))
							{
								continue;
							}
							// Every BOX child is written the same way whatever its attributes. Ids
							// follow the divBox_ and divVal_ pattern, and the td also carries
							// N610_elementResolved.
							xmlQueryOutput.WriteStartElementLocalName("div");
							xmlQueryOutput.WriteStartAttributeUnchecked("id");
							xmlQueryOutput.WriteStringUnchecked("divBox_");
							boxIdNavigator = SyncToNavigator(boxIdNavigator, boxChildIterator.Current);
							xmlQueryOutput.WriteStringUnchecked((!boxIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : boxIdNavigator.Value);
							xmlQueryOutput.WriteEndAttributeUnchecked();
							xmlQueryOutput.WriteStartAttributeUnchecked("class");
							xmlQueryOutput.WriteStringUnchecked("N610_movingBoxDiv N610_elementResolved N610_fhw");
							xmlQueryOutput.WriteEndAttributeUnchecked();
							XmlQueryRuntime boxRuntime = runtime;
							// This fragment nests inside the area fragment that is still open.
							runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesCommon/xsl/N610/ELearning_Exercise_MovingBox_Areas.xsl", out xmlQueryOutput);
							xmlQueryOutput.WriteStartElementLocalName("table");
							xmlQueryOutput.WriteStartAttributeUnchecked("id");
							xmlQueryOutput.WriteStringUnchecked("divVal_");
							tableIdNavigator = SyncToNavigator(tableIdNavigator, boxChildIterator.Current);
							xmlQueryOutput.WriteStringUnchecked((!tableIdNavigator.MoveToAttribute(runtime.GetAtomizedName(90), runtime.GetAtomizedName(1))) ? "" : tableIdNavigator.Value);
							xmlQueryOutput.WriteEndAttributeUnchecked();
							xmlQueryOutput.WriteStartAttributeUnchecked("class");
							xmlQueryOutput.WriteStringUnchecked("N610_movingBoxTable N610_elementResolved N610_fhw");
							xmlQueryOutput.WriteEndAttributeUnchecked();
							xmlQueryOutput.WriteStartAttributeUnchecked("cellpadding");
							xmlQueryOutput.WriteStringUnchecked("0");
							xmlQueryOutput.WriteEndAttributeUnchecked();
							xmlQueryOutput.WriteStartAttributeUnchecked("cellspacing");
							xmlQueryOutput.WriteStringUnchecked("0");
							xmlQueryOutput.WriteEndAttributeUnchecked();
							ai(runtime, boxChildIterator.Current, "-moz-box-sizing: border-box;");
							xmlQueryOutput.WriteStartElementLocalName("tr");
							xmlQueryOutput.StartElementContentUnchecked();
							xmlQueryOutput.WriteStartElementUnchecked("td");
							xmlQueryOutput.WriteStartAttributeUnchecked("class");
							xmlQueryOutput.WriteStringUnchecked("N610_elementResolved");
							xmlQueryOutput.WriteEndAttributeUnchecked();
							xmlQueryOutput.StartElementContentUnchecked();
							xmlQueryOutput.WriteStringUnchecked(boxChildIterator.Current.Value);
							xmlQueryOutput.WriteEndElementUnchecked("td");
							xmlQueryOutput.WriteEndElement();
							xmlQueryOutput.WriteEndElement();
							// Ends the box fragment and returns to the area fragment's writer.
							an(boxRuntime, runtime.EndRtfConstruction(out xmlQueryOutput));
							xmlQueryOutput.WriteEndElement();
						}
						xmlQueryOutput.WriteStartComment();
						xmlQueryOutput.WriteEndComment();
						xmlQueryOutput.WriteEndElement();
						// Ends the area fragment and returns to the main writer.
						an(areaRuntime, runtime.EndRtfConstruction(out xmlQueryOutput));
						xmlQueryOutput.WriteEndElement();
					}
				}
			}
		}
		// Closes the wrapper; the script follows it as a sibling.
		xmlQueryOutput.WriteEndElement();
		xmlQueryOutput.WriteStartElementLocalName("script");
		xmlQueryOutput.WriteStartAttributeUnchecked("type");
		xmlQueryOutput.WriteStringUnchecked("text/javascript");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.WriteStartComment();
		xmlQueryOutput.WriteCommentString("\n        jQuery(document).ready(function($) {\n          setup_Questions_MovingBoxArea_Check();\n        });\n      ");
		xmlQueryOutput.WriteEndComment();
		xmlQueryOutput.WriteEndElement();
	}

	/// <summary>
	/// Writes a div with id question_0 holding the raw string value of the first question element
	/// found, or nothing if none exists. With two exercise elements that each hold a question
	/// element, only the first exercise's question is used.
	/// </summary>
	private static void de(XmlQueryRuntime runtime, XPathNavigator root)
	{
		XmlQueryOutput xmlQueryOutput = runtime.Output;
		xmlQueryOutput.WriteStartElementLocalName("div");
		xmlQueryOutput.WriteStartAttributeUnchecked("class");
		xmlQueryOutput.WriteStringUnchecked("N610_question");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.WriteStartAttributeUnchecked("id");
		xmlQueryOutput.WriteStringUnchecked("question_0");
		xmlQueryOutput.WriteEndAttributeUnchecked();
		xmlQueryOutput.StartElementContentUnchecked();
		// No fragment is opened in this method, so textOutput stays the same main writer as
		// xmlQueryOutput.
		XmlQueryOutput textOutput = xmlQueryOutput;
		XPathNavigator rootNavigator = null;
		rootNavigator = SyncToNavigator(rootNavigator, root);
		rootNavigator.MoveToRoot();
		ElementContentIterator rootIterator = default(ElementContentIterator);
		rootIterator.Create(rootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
		string text = "";
		// found ends the outer loop after the break leaves the inner one, so later root-level
		// elements are not searched.
		bool found = false;
		while (!found && rootIterator.MoveNext())
		{
			ElementContentIterator exerciseIterator = default(ElementContentIterator);
			exerciseIterator.Create(rootIterator.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
			while (exerciseIterator.MoveNext())
			{
				ElementContentIterator questionIterator = default(ElementContentIterator);
				questionIterator.Create(exerciseIterator.Current, runtime.GetAtomizedName(97), runtime.GetAtomizedName(1));
				// Only the first matching child of each exercise is tried. An exercise without one
				// moves the search on to the next exercise.
				if (questionIterator.MoveNext())
				{
					text = questionIterator.Current.Value;
					found = true;
					break;
				}
			}
		}
		// Written raw, so the question text may carry markup. With no match the empty string is
		// written and the div stays empty.
		textOutput.WriteRawUnchecked(text);
		xmlQueryOutput.WriteEndElement();
	}
}
