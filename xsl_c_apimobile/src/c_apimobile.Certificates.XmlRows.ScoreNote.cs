/*
 * Writes HTML fragments for a certificate list, per-node detail rows and a score notice, straight
 * to runtime.Output as nested element and attribute calls. Each method reads from an
 * XPathNavigator. Several lookups first climb to the document root, so their result is the same
 * for every node of that document. Methods bd and be hand a node's attributes and child content to
 * es one by one, while bf writes a node's name and string value itself. Every element a method
 * opens is closed by that same method, so the calls can sit inside rows or tables the caller has
 * opened.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class c_apimobile {
  /// <summary>
  /// Writes a userdetailstable table with a spanning heading row and one row per descendant
  /// matching name filter 1. Each row holds a label cell and a cell with the attribute-19 value and
  /// a clickable image. When the document has no such descendant, nothing at all is written, not
  /// even the empty table.
  /// </summary>
  private static void bc(XmlQueryRuntime runtime, XPathNavigator navigator) {
    XmlQueryOutput output = runtime.Output;
    // This first iterator only tests whether at least one matching descendant exists; the false
    // argument leaves the root itself out of the search.
    XPathNavigator firstRoot = c_apimobile.SyncToNavigator(null, navigator);
    firstRoot.MoveToRoot();
    DescendantIterator firstCertificate = default(DescendantIterator);
    firstCertificate.Create(firstRoot, runtime.GetNameFilter(1), false);
    if (!firstCertificate.MoveNext()) return;
    output.WriteStartElementLocalName("table");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("userdetailstable");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("tr");
    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("colspan");
    output.WriteStringUnchecked("2");
    output.WriteEndAttributeUnchecked();
    g(runtime, "Certyfikaty");
    output.WriteEndElement();
    output.WriteEndElementUnchecked("tr");
    // A fresh iterator restarts the walk because firstCertificate has already been advanced once,
    // and reusing it would skip the first certificate.
    XPathNavigator certificatesRoot = c_apimobile.SyncToNavigator(null, navigator);
    certificatesRoot.MoveToRoot();
    DescendantIterator certificates = default(DescendantIterator);
    certificates.Create(certificatesRoot, runtime.GetNameFilter(1), false);
    // These navigators and iterators are declared once outside the loop and re-synced or
    // re-created for each certificate, so every pass reuses the same objects.
    XmlQueryNodeSequence nameSequence = null;
    XPathNavigator nameNavigator = null;
    XPathNavigator srcRoot = null;
    ElementContentIterator srcLayouts = default(ElementContentIterator);
    ElementContentIterator srcObjects = default(ElementContentIterator);
    ElementContentIterator srcAttributes = default(ElementContentIterator);
    XPathNavigator pathRoot = null;
    ElementContentIterator pathLayouts = default(ElementContentIterator);
    ElementContentIterator pathObjects = default(ElementContentIterator);
    ElementContentIterator pathAttributes = default(ElementContentIterator);
    XPathNavigator levelsetNavigator = null;
    XPathNavigator altNavigator = null;
    XPathNavigator titleNavigator = null;
    while (true) {
      if (!certificates.MoveNext()) break;
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("collbl");
      output.WriteEndAttributeUnchecked();
      h(runtime, "Nazwa");
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("coledt");
      output.WriteEndAttributeUnchecked();
      // CreateOrReuse empties the sequence on every pass, so it holds the current certificate's
      // attribute 19 once, or nothing when that attribute is absent.
      nameSequence = XmlQueryNodeSequence.CreateOrReuse(nameSequence);
      nameNavigator = c_apimobile.SyncToNavigator(nameNavigator, certificates.Current);
      if (nameNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
        nameSequence.AddClone(nameNavigator);
      }
      i(runtime, nameSequence, "Cert_Name", "text", 1.0);
      output.WriteStartElementLocalName("img");
      output.WriteStartAttributeUnchecked("src");
      // The src value joins three parts. The first part comes from a search under the root's
      // children named 0 and their children named 16, taking the string value of the first child
      // element named 17. The second part is the same search for 18, and the third is the fixed
      // image path. With "X/" and "Y/" found, the result is X/Y/css/img/certyfikat.png; with
      // neither found, it is just css/img/certyfikat.png. Because the search starts at the root,
      // every row gets the same prefix.
      srcRoot = c_apimobile.SyncToNavigator(srcRoot, certificates.Current);
      srcRoot.MoveToRoot();
      srcLayouts.Create(srcRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      string srcValue = "";
      bool srcFound = false;
      // The inner break only leaves the objects loop; srcFound in the outer condition is what
      // stops the layouts loop after the first hit.
      while (!srcFound && srcLayouts.MoveNext()) {
        srcObjects.Create(srcLayouts.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
        while (srcObjects.MoveNext()) {
          srcAttributes.Create(srcObjects.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
          if (srcAttributes.MoveNext()) {
            srcValue = srcAttributes.Current.Value;
            srcFound = true;
            break;
          }
        }
      }
      output.WriteStringUnchecked(srcValue);
      pathRoot = c_apimobile.SyncToNavigator(pathRoot, certificates.Current);
      pathRoot.MoveToRoot();
      pathLayouts.Create(pathRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      string pathValue = "";
      bool pathFound = false;
      while (!pathFound && pathLayouts.MoveNext()) {
        pathObjects.Create(pathLayouts.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
        while (pathObjects.MoveNext()) {
          pathAttributes.Create(pathObjects.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
          if (pathAttributes.MoveNext()) {
            pathValue = pathAttributes.Current.Value;
            pathFound = true;
            break;
          }
        }
      }
      output.WriteStringUnchecked(pathValue);
      output.WriteStringUnchecked("css/img/certyfikat.png");
      output.WriteEndAttributeUnchecked();
      // The attribute 48 value is placed between single quotes in a JavaScript call, with a
      // backslash or quote in it escaped so it does not end the string literal. When the attribute
      // is missing, the call becomes _goto('').
      output.WriteStartAttributeUnchecked("onclick");
      output.WriteStringUnchecked("_goto('");
      levelsetNavigator = c_apimobile.SyncToNavigator(levelsetNavigator, certificates.Current);
      // Backslashes are doubled before quotes are escaped, so a'b\c becomes a'b\\c and then
      // a\'b\\c. In the other order, the backslash added before the quote would be doubled as
      // well, giving a\\'b, and the quote would close the literal.
      output.WriteStringUnchecked(levelsetNavigator.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? levelsetNavigator.Value.Replace("\\", "\\\\").Replace("'", "\\'") : "");
      output.WriteStringUnchecked("');");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("alt");
      altNavigator = c_apimobile.SyncToNavigator(altNavigator, certificates.Current);
      // alt and title both repeat the attribute-19 value used in the name cell, each read through
      // its own navigator, and each falls back to an empty string when the attribute is missing.
      output.WriteStringUnchecked(altNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? altNavigator.Value : "");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("title");
      titleNavigator = c_apimobile.SyncToNavigator(titleNavigator, certificates.Current);
      output.WriteStringUnchecked(titleNavigator.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? titleNavigator.Value : "");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("border");
      output.WriteStringUnchecked("0");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("padding");
      output.WriteStringUnchecked("0");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("margin");
      output.WriteStringUnchecked("0");
      output.WriteEndAttributeUnchecked();
      output.WriteStartAttributeUnchecked("style");
      output.WriteStringUnchecked("float:right;margin-right:20px;");
      output.WriteEndAttributeUnchecked();
      // Closes, in order, the img, the coledt cell and the row.
      output.WriteEndElement();
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
    }
    // Closes the table opened before the heading row.
    output.WriteEndElement();
  }
  /// <summary>
  /// Writes one table row for master: a header cell with its qualified name and a data cell, with
  /// each child content node passed to es inside that cell. The attributes are passed to es before
  /// the row is opened, so whatever es writes for them comes ahead of the tr.
  /// </summary>
  private static void bd(XmlQueryRuntime runtime, XPathNavigator master) {
    XmlQueryOutput output = runtime.Output;
    AttributeIterator attributes = default(AttributeIterator);
    attributes.Create(master);
    while (true) {
      if (!attributes.MoveNext()) break;
      es(runtime, attributes.Current);
    }
    output.WriteStartElementLocalName("tr");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("th");
    output.StartElementContentUnchecked();
    string prefix = master.Prefix;
    string localName = master.LocalName;
    // A prefix "x" with local name "y" gives x:y; an empty prefix gives just y.
    output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
    output.WriteEndElementUnchecked("th");
    output.WriteStartElementLocalName("td");
    ContentIterator content = default(ContentIterator);
    content.Create(master);
    while (true) {
      if (!content.MoveNext()) break;
      es(runtime, content.Current);
    }
    output.WriteEndElement();
    output.WriteEndElement();
  }
  /// <summary>
  /// Writes a row whose single cell spans two columns and holds a fieldset. The fieldset's legend
  /// is master's qualified name, followed by a 100% wide table. Master's attributes and then its
  /// child content are passed to es while that inner table is open, so here the attributes are
  /// handled inside the table, unlike in bd.
  /// </summary>
  private static void be(XmlQueryRuntime runtime, XPathNavigator master) {
    XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("tr");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("td");
    output.WriteStartAttributeUnchecked("colspan");
    output.WriteStringUnchecked("2");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("fieldset");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("legend");
    output.StartElementContentUnchecked();
    string prefix = master.Prefix;
    string localName = master.LocalName;
    output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
    output.WriteEndElementUnchecked("legend");
    output.WriteStartElementLocalName("table");
    output.WriteStartAttributeUnchecked("width");
    output.WriteStringUnchecked("100%");
    output.WriteEndAttributeUnchecked();
    AttributeIterator attributes = default(AttributeIterator);
    attributes.Create(master);
    while (true) {
      if (!attributes.MoveNext()) break;
      es(runtime, attributes.Current);
    }
    ContentIterator content = default(ContentIterator);
    content.Create(master);
    while (true) {
      if (!content.MoveNext()) break;
      es(runtime, content.Current);
    }
    // The closing order mirrors the opening order: table, fieldset, td, tr.
    output.WriteEndElement();
    output.WriteEndElementUnchecked("fieldset");
    output.WriteEndElementUnchecked("td");
    output.WriteEndElement();
  }
  /// <summary>
  /// Writes a row with master's qualified name in emphasis in the header cell and master.Value as
  /// plain text in the data cell. For an element, that value is the joined text of all its
  /// descendants; for an attribute or text node, it is the node's own value.
  /// </summary>
  private static void bf(XmlQueryRuntime runtime, XPathNavigator master) {
    XmlQueryOutput output = runtime.Output;
    output.WriteStartElementLocalName("tr");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("th");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("em");
    output.StartElementContentUnchecked();
    string prefix = master.Prefix;
    string localName = master.LocalName;
    output.WriteStringUnchecked(prefix.Length != 0 ? string.Concat(prefix, ":", localName) : localName);
    output.WriteEndElementUnchecked("em");
    output.WriteEndElementUnchecked("th");
    output.WriteStartElementUnchecked("td");
    output.StartElementContentUnchecked();
    output.WriteStringUnchecked(master.Value);
    output.WriteEndElementUnchecked("td");
    output.WriteEndElement();
  }
  /// <summary>
  /// Writes an N610_notyfication table of two rows. The bold values come from four separate lookups
  /// plus one flag test, all starting at the root of master's document. Each lookup walks the
  /// root's children named 0 and their children named 5 and takes the first one carrying the wanted
  /// attribute, so the values can come from different elements. For example, if the first element
  /// has attribute 57 but not 58, the name comes from it and the score from a later element.
  /// </summary>
  private static void bg(XmlQueryRuntime runtime, XPathNavigator master) {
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
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("b");
    output.StartElementContentUnchecked();
    XPathNavigator nameRoot = c_apimobile.SyncToNavigator(null, master);
    nameRoot.MoveToRoot();
    ElementContentIterator nameLayouts = default(ElementContentIterator);
    ElementContentIterator nameKpis = default(ElementContentIterator);
    XPathNavigator nameKpi = null;
    nameLayouts.Create(nameRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    string kpiName = "";
    bool kpiNameFound = false;
    while (!kpiNameFound && nameLayouts.MoveNext()) {
      nameKpis.Create(nameLayouts.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (nameKpis.MoveNext()) {
        nameKpi = c_apimobile.SyncToNavigator(nameKpi, nameKpis.Current);
        if (nameKpi.MoveToAttribute(runtime.GetAtomizedName(57), runtime.GetAtomizedName(1))) {
          kpiName = nameKpi.Value;
          kpiNameFound = true;
          break;
        }
      }
    }
    // An empty string is written when no element carries attribute 57, and the same holds for each
    // of the later lookups.
    output.WriteStringUnchecked(kpiName);
    output.WriteEndElementUnchecked("b");
    output.WriteStringUnchecked(", Twoj wyniki uzyskany z rozwiązania zadania praktycznego to ");
    output.WriteStartElementUnchecked("b");
    output.StartElementContentUnchecked();
    XPathNavigator scoreRoot = c_apimobile.SyncToNavigator(null, master);
    scoreRoot.MoveToRoot();
    ElementContentIterator scoreLayouts = default(ElementContentIterator);
    ElementContentIterator scoreKpis = default(ElementContentIterator);
    XPathNavigator scoreKpi = null;
    scoreLayouts.Create(scoreRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    string kpiScore = "";
    bool kpiScoreFound = false;
    while (!kpiScoreFound && scoreLayouts.MoveNext()) {
      scoreKpis.Create(scoreLayouts.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (scoreKpis.MoveNext()) {
        scoreKpi = c_apimobile.SyncToNavigator(scoreKpi, scoreKpis.Current);
        if (scoreKpi.MoveToAttribute(runtime.GetAtomizedName(58), runtime.GetAtomizedName(1))) {
          kpiScore = scoreKpi.Value;
          kpiScoreFound = true;
          break;
        }
      }
    }
    output.WriteStringUnchecked(kpiScore);
    output.WriteEndElementUnchecked("b");
    // The spaces and newline in this literal are written into the cell as they stand.
    output.WriteStringUnchecked(" %.          \n        ");
    output.WriteEndElementUnchecked("TD");
    output.WriteEndElementUnchecked("TR");
    output.WriteStartElementUnchecked("TR");
    output.StartElementContentUnchecked();
    output.WriteStartElementUnchecked("TD");
    output.StartElementContentUnchecked();
    XPathNavigator flagRoot = c_apimobile.SyncToNavigator(null, master);
    flagRoot.MoveToRoot();
    ElementContentIterator flagLayouts = default(ElementContentIterator);
    ElementContentIterator flagKpis = default(ElementContentIterator);
    XPathNavigator flagKpi = null;
    flagLayouts.Create(flagRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    bool flagFound = false;
    while (!flagFound && flagLayouts.MoveNext()) {
      flagKpis.Create(flagLayouts.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (flagKpis.MoveNext()) {
        flagKpi = c_apimobile.SyncToNavigator(flagKpi, flagKpis.Current);
        if (flagKpi.MoveToAttribute(runtime.GetAtomizedName(59), runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(flagKpi.Value) == 1.0) {
          flagFound = true;
          break;
        }
      }
    }
    // The first text is chosen when any element passes the flag test, and the second otherwise,
    // including when no element has attribute 59.
    output.WriteStringUnchecked(flagFound ? "\n                  Zaliczyłaś \n               " : "\n                  Zaliczyłeś\n               ");
    output.WriteStartElementUnchecked("b");
    output.StartElementContentUnchecked();
    XPathNavigator maxScoreRoot = c_apimobile.SyncToNavigator(null, master);
    maxScoreRoot.MoveToRoot();
    ElementContentIterator maxScoreLayouts = default(ElementContentIterator);
    ElementContentIterator maxScoreKpis = default(ElementContentIterator);
    XPathNavigator maxScoreKpi = null;
    maxScoreLayouts.Create(maxScoreRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    string maxScore = "";
    bool maxScoreFound = false;
    while (!maxScoreFound && maxScoreLayouts.MoveNext()) {
      maxScoreKpis.Create(maxScoreLayouts.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (maxScoreKpis.MoveNext()) {
        maxScoreKpi = c_apimobile.SyncToNavigator(maxScoreKpi, maxScoreKpis.Current);
        if (maxScoreKpi.MoveToAttribute(runtime.GetAtomizedName(60), runtime.GetAtomizedName(1))) {
          maxScore = maxScoreKpi.Value;
          maxScoreFound = true;
          break;
        }
      }
    }
    output.WriteStringUnchecked(maxScore);
    output.WriteEndElementUnchecked("b");
    output.WriteStringUnchecked(" na ");
    output.WriteStartElementUnchecked("b");
    output.StartElementContentUnchecked();
    XPathNavigator countRoot = c_apimobile.SyncToNavigator(null, master);
    countRoot.MoveToRoot();
    ElementContentIterator countLayouts = default(ElementContentIterator);
    ElementContentIterator countKpis = default(ElementContentIterator);
    XPathNavigator countKpi = null;
    countLayouts.Create(countRoot, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
    string maxKpiCount = "";
    bool maxKpiCountFound = false;
    while (!maxKpiCountFound && countLayouts.MoveNext()) {
      countKpis.Create(countLayouts.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
      while (countKpis.MoveNext()) {
        countKpi = c_apimobile.SyncToNavigator(countKpi, countKpis.Current);
        if (countKpi.MoveToAttribute(runtime.GetAtomizedName(61), runtime.GetAtomizedName(1))) {
          maxKpiCount = countKpi.Value;
          maxKpiCountFound = true;
          break;
        }
      }
    }
    output.WriteStringUnchecked(maxKpiCount);
    output.WriteEndElementUnchecked("b");
    output.WriteStringUnchecked(" możliwych zestawów ćwiczeń praktycznych.\n        ");
    output.WriteEndElementUnchecked("TD");
    output.WriteEndElementUnchecked("TR");
    // Closes the TABLE opened at the top.
    output.WriteEndElement();
  }
}
