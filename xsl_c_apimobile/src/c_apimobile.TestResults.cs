/*
 * Writes test-result notifications as HTML-style tables into the query output, reading every value
 * from attributes on row elements that sit under top-level result elements of the context
 * document. bj and bk each emit one TABLE with border 0 and class N610_notyfication. Each value is
 * found by its own fresh scan from the document root, and all the text around it is fixed Polish
 * wording. bl scans the same rows for a numeric code and hands the whole rendering to bp, bo, bn
 * or bm. All three methods keep their iterators and navigators local, so the only shared state is
 * runtime.Output and the document being read.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {
/// <summary>
/// Builds a two-row table: a bold name, initial or final skills-test wording and a bold percentage,
/// then a gendered verb and a bold "points na maxPoints" pair. Every lookup rescans the whole
/// document, so the order of the scans changes nothing in the result.
/// </summary>
private static void bj(XmlQueryRuntime runtime,XPathNavigator context) {
  // Both iterators are reused by calling Create again before every scan, so no state from an
  // earlier scan carries into a later one.
  ElementContentIterator resultIterator = default(ElementContentIterator);
  ElementContentIterator rowIterator = default(ElementContentIterator);
  XPathNavigator rootNavigator = default(XPathNavigator), rowNavigator = default(XPathNavigator);
  XmlQueryOutput output = runtime.Output;
  // The table is opened with the checked WriteStartElementLocalName and closed by the plain
  // WriteEndElement at the end of the method. The nested TR, TD and b elements use the unchecked
  // calls, which take the names exactly as written.
  output.WriteStartElementLocalName("TABLE");
  output.WriteStartAttributeUnchecked("border");
  output.WriteStringUnchecked("0");
  output.WriteEndAttributeUnchecked();
  output.WriteStartAttributeUnchecked("class");
  output.WriteStringUnchecked("N610_notyfication");
  output.WriteEndAttributeUnchecked();
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("TR");
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("TD");
  // Flag lookups stop at the first row anywhere in the document whose attribute converts to 1. A
  // row without the attribute, or with another value, does not stop the scan, so a later row can
  // still set the flag.
  bool isInitialTest = false;
  // Each scan starts again from the context, moved to the document root, and then walks result
  // elements and their row children by the atomized names at runtime indexes 0 and 5.
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!isInitialTest && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!isInitialTest && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      // The && short-circuits, so Value is read only when MoveToAttribute succeeded. With XPath
      // number conversion, "1" and "1.0" both count as 1, while text that is not a number becomes
      // NaN, which never equals 1.
      isInitialTest = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(22),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==1;
    }
  }
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  // Text lookups take the first row that has the attribute at all, even if its value is empty.
  // Because the loops test userName == null, a later row is never consulted once any value is
  // found.
  string userName = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (userName == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (userName == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(57),runtime.GetAtomizedName(1))) {userName = rowNavigator.Value;}
    }
  }
  // If no row carries the attribute, the b element is written with empty text rather than being
  // left out.
  output.WriteStringUnchecked(userName ?? "");
  output.WriteEndElementUnchecked("b");
  // The flag only picks between two fixed sentences. Without a row valued 1, the "końcowego"
  // (final) wording is always used.
  if (isInitialTest) {
    output.WriteStringUnchecked(", Twoje wyniki wykonania początkowego testu umiejętności\n               ");
  }
  else {
    output.WriteStringUnchecked(", Twoje wyniki wykonania końcowego testu umiejętności\n               ");
  }
  output.WriteStringUnchecked("\n          to ");
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  // The percent value is copied as raw text, so a value of "85" yields "85 %." with no number
  // formatting.
  string percent = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (percent == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (percent == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(58),runtime.GetAtomizedName(1))) {percent = rowNavigator.Value;}
    }
  }
  output.WriteStringUnchecked(percent ?? "");
  output.WriteEndElementUnchecked("b");
  output.WriteStringUnchecked(" %.\n        ");
  output.WriteEndElementUnchecked("TD");
  output.WriteEndElementUnchecked("TR");
  output.WriteStartElementUnchecked("TR");
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("TD");
  output.StartElementContentUnchecked();
  // The flag from this scan only chooses between "Zdobyłaś" and "Zdobyłeś". Any value other than
  // 1, or a missing attribute, gives "Zdobyłeś".
  bool isFemale = false;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!isFemale && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!isFemale && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      isFemale = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(59),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==1;
    }
  }
  string gained;
  if (isFemale) {
    gained = "\n                  Zdobyłaś \n               ";
  }
  else {
    gained = "\n                  Zdobyłeś\n               ";
  }
  output.WriteStringUnchecked(gained);
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  // This value and maxPoints come from separate scans, so they can come from different rows. If
  // one row has points 7 and a later row has maxPoints 10, the output is "7 na 10".
  string points = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (points == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (points == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(60),runtime.GetAtomizedName(1))) {points = rowNavigator.Value;}
    }
  }
  output.WriteStringUnchecked(points ?? "");
  output.WriteEndElementUnchecked("b");
  output.WriteStringUnchecked(" na ");
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  string maxPoints = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (maxPoints == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (maxPoints == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(61),runtime.GetAtomizedName(1))) {maxPoints = rowNavigator.Value;}
    }
  }
  output.WriteStringUnchecked(maxPoints ?? "");
  output.WriteEndElementUnchecked("b");
  output.WriteStringUnchecked(" punktów możliwych.\n        ");
  output.WriteEndElementUnchecked("TD");
  output.WriteEndElementUnchecked("TR");
  // This closes the TABLE. Every TR, TD and b opened above has already been closed in order.
  output.WriteEndElement();
}
/// <summary>
/// Writes the same first two rows as bj, but with knowledge-test wording ("testu wiedzy"), then
/// adds a third row that states the difficulty level. Each of the seven lookups is a separate scan
/// from the root.
/// </summary>
private static void bk(XmlQueryRuntime runtime,XPathNavigator context) {
  ElementContentIterator resultIterator = default(ElementContentIterator);
  ElementContentIterator rowIterator = default(ElementContentIterator);
  XPathNavigator rootNavigator = default(XPathNavigator), rowNavigator = default(XPathNavigator);
  XmlQueryOutput output = runtime.Output;
  output.WriteStartElementLocalName("TABLE");
  output.WriteStartAttributeUnchecked("border");
  output.WriteStringUnchecked("0");
  output.WriteEndAttributeUnchecked();
  output.WriteStartAttributeUnchecked("class");
  output.WriteStringUnchecked("N610_notyfication");
  output.WriteEndAttributeUnchecked();
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("TR");
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("TD");
  // This reads the same attribute as the isInitialLevel scan further down, using the same test, so
  // the two flags always agree for one document.
  bool isInitialTest = false;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!isInitialTest && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!isInitialTest && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      isInitialTest = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(22),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==1;
    }
  }
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  string userName = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (userName == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (userName == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(57),runtime.GetAtomizedName(1))) {userName = rowNavigator.Value;}
    }
  }
  output.WriteStringUnchecked(userName ?? "");
  output.WriteEndElementUnchecked("b");
  if (isInitialTest) {
    output.WriteStringUnchecked(", Twoje wyniki wykonania początkowego testu wiedzy\n               ");
  }
  else {
    output.WriteStringUnchecked(", Twoje wyniki wykonania końcowego testu wiedzy\n               ");
  }
  output.WriteStringUnchecked("\n          to ");
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  // As in bj, the first row that has the attribute supplies the percentage, and an empty string is
  // written when no row has it.
  string percent = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (percent == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (percent == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(58),runtime.GetAtomizedName(1))) {percent = rowNavigator.Value;}
    }
  }
  output.WriteStringUnchecked(percent ?? "");
  output.WriteEndElementUnchecked("b");
  output.WriteStringUnchecked(" %.\n        ");
  output.WriteEndElementUnchecked("TD");
  output.WriteEndElementUnchecked("TR");
  output.WriteStartElementUnchecked("TR");
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("TD");
  output.StartElementContentUnchecked();
  bool isFemale = false;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!isFemale && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!isFemale && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      // Only a value that converts to exactly 1 selects the "Zdobyłaś" form. Values such as 2 fall
      // through to "Zdobyłeś".
      isFemale = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(59),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==1;
    }
  }
  string gained;
  if (isFemale) {
    gained = "\n                  Zdobyłaś \n               ";
  }
  else {
    gained = "\n                  Zdobyłeś\n               ";
  }
  output.WriteStringUnchecked(gained);
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  string points = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (points == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (points == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(60),runtime.GetAtomizedName(1))) {points = rowNavigator.Value;}
    }
  }
  output.WriteStringUnchecked(points ?? "");
  output.WriteEndElementUnchecked("b");
  output.WriteStringUnchecked(" na ");
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  // If no row carries this attribute, the sentence reads "7 na  puntów możliwych." with an empty
  // bold element.
  string maxPoints = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (maxPoints == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (maxPoints == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(61),runtime.GetAtomizedName(1))) {maxPoints = rowNavigator.Value;}
    }
  }
  output.WriteStringUnchecked(maxPoints ?? "");
  output.WriteEndElementUnchecked("b");
  output.WriteStringUnchecked(" puntów możliwych.\n        ");
  output.WriteEndElementUnchecked("TD");
  output.WriteEndElementUnchecked("TR");
  // The third row exists only in this method. Its wording follows the initial/final flag, and its
  // bold value comes from the attribute at runtime index 70.
  output.WriteStartElementUnchecked("TR");
  output.StartElementContentUnchecked();
  output.WriteStartElementUnchecked("TD");
  // The scan is repeated in full instead of reusing isInitialTest. With the same document it gives
  // the same result, so both sentences always name the same phase.
  bool isInitialLevel = false;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!isInitialLevel && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!isInitialLevel && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      isInitialLevel = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(22),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==1;
    }
  }
  output.StartElementContentUnchecked();
  // When the flag is true, the text says the level "został ustalony na" (was set to). Otherwise it
  // reports the final level.
  if (isInitialLevel) {
    output.WriteStringUnchecked("\nTwój początkowy stopień trudności został ustalony na ");
  }
  else {
    output.WriteStringUnchecked("\nTwój końcowy stpień trudności to ");
  }
  output.WriteStartElementUnchecked("b");
  output.StartElementContentUnchecked();
  // The difficulty is copied as raw attribute text, the first found in document order. A missing
  // attribute leaves the bold element empty before the closing period.
  string difficulty = null;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (difficulty == null && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (difficulty == null && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      if (rowNavigator.MoveToAttribute(runtime.GetAtomizedName(70),runtime.GetAtomizedName(1))) {difficulty = rowNavigator.Value;}
    }
  }
  output.WriteStringUnchecked(difficulty ?? "");
  output.WriteEndElementUnchecked("b");
  output.WriteStringUnchecked(".\n               ");
  output.WriteEndElementUnchecked("TD");
  output.WriteEndElementUnchecked("TR");
  // This closes the TABLE opened at the start of the method, after all three rows have been
  // closed.
  output.WriteEndElement();
}
/// <summary>
/// Runs at most one of four renderers, chosen by the numeric code in the attribute at runtime index
/// 71. Each candidate value gets its own scan over every row, in the fixed order 1, 2, 3, 5. bl
/// writes nothing itself, so when no row matches, no output is produced.
/// </summary>
private static void bl(XmlQueryRuntime runtime,XPathNavigator context) {
  ElementContentIterator resultIterator = default(ElementContentIterator);
  var rowIterator = default(ElementContentIterator);
  XPathNavigator rootNavigator = default(XPathNavigator), rowNavigator = default(XPathNavigator);
  // One flag serves all four scans. A scan that finds nothing ends with found false, because each
  // inner step assigns it, so the next scan starts in the right state.
  bool found = false;
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  // This iterates rows under the top-level result element, the same nested path the table methods use.
  // The attribute tested here must therefore sit on such a row.
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!found && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!found && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      // The value is compared as a number, so "1" and "1.0" both select bp.
      found = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(71),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==1;
    }
  }
  // The early return keeps the later scans from running. If rows hold both 1 and 3, only bp is
  // called, because 1 is tested first.
  if (found) {
    bp(runtime,context);
    return;
  }
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!found && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!found && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      // With rows valued "3" and "5", this scan and the one before it fail, the next scan matches
      // 3, and bn runs while bm never does.
      found = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(71),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==2;
    }
  }
  if (found) {
    bo(runtime,context);
    return;
  }
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!found && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!found && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      found = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(71),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==3;
    }
  }
  if (found) {
    bn(runtime,context);
    return;
  }
  // No value 4 is tested. A code of 4, any other number, a non-number or a missing attribute falls
  // through all four scans and leaves the output untouched.
  rootNavigator = SyncToNavigator(rootNavigator,context);
  rootNavigator.MoveToRoot();
  resultIterator.Create(rootNavigator,runtime.GetAtomizedName(0),runtime.GetAtomizedName(1));
  while (!found && resultIterator.MoveNext()) {
    rowIterator.Create(resultIterator.Current,runtime.GetAtomizedName(5),runtime.GetAtomizedName(1));
    while (!found && rowIterator.MoveNext()) {
      rowNavigator = SyncToNavigator(rowNavigator,rowIterator.Current);
      found = rowNavigator.MoveToAttribute(runtime.GetAtomizedName(71),runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(rowNavigator.Value)==5;
    }
  }
  // This is the last candidate, so no return is needed; the method ends here either way.
  if (found) {
    bm(runtime,context);
  }
}
}
