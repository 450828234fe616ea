/*
 * Builds the school, class and student detail tables of a form, and boxes for admin errors,
 * information and exceptions, by writing elements directly to runtime.Output. Each Details method
 * opens a table of class userdetailstable and writes a header row through g. It then writes one
 * row per field: a label cell filled by h and a value cell filled by i or j, which get a node
 * sequence holding the matching attribute of ctxt, or an empty sequence when ctxt lacks it. The
 * double flags are compared exactly with 0.0 or 1.0 and decide which rows appear and what last
 * argument i and j receive. StudentDetails and AdminErrorList pass further elements to fb after
 * their own markup, and no method keeps state between calls.
 */
using System.Xml.XPath;
using System.Collections;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;
using System.Data.SqlTypes;

public static partial class c_ajax_elearning {
   /// <summary>
   /// Writes the school table for the element at ctxt. Name, two address lines, post code and town
   /// always appear; phone and fax follow only when isstudent is exactly 0.0. Every school value
   /// cell passes the constant 1.0 as the last argument to i, whatever readonly_p is.
   /// </summary>
   private static void SchoolDetails(XmlQueryRuntime runtime, XPathNavigator ctxt, double readonly_p, double isadmin, double isstudent) {
      XmlQueryOutput output = runtime.Output;
      // The class attribute has to be written after the start tag and before
      // StartElementContentUnchecked; these unchecked writer calls rely on being made in exactly
      // this order.
      output.WriteStartElementLocalName("table");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("userdetailstable");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      // Header row: a single cell spanning both columns, with the section title passed to g.
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      output.WriteStartAttributeUnchecked("colspan");
      output.WriteStringUnchecked("2");
      output.WriteEndAttributeUnchecked();
      g(runtime, "Dane szkoły");
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      // Only this first field row gives its cells the collbl and coledt classes; the rows further
      // down write bare td elements.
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
      // The value cell gets a fresh sequence that ends up holding the attribute at atomized name
      // 23 if ctxt has one, and nothing otherwise. i therefore receives either one attribute node
      // or an empty sequence.
      XmlQueryNodeSequence seq_down = default(XmlQueryNodeSequence);
      seq_down = XmlQueryNodeSequence.CreateOrReuse(seq_down);
      XmlQueryNodeSequence collector = seq_down;
      var ctxt0 = default(XPathNavigator);
      // The attribute lookup moves the navigator returned by SyncToNavigator, not ctxt, so ctxt is
      // still on the element when the next rows read their attributes.
      ctxt0 = SyncToNavigator(ctxt0, ctxt);
      // Every attribute and element lookup in this file passes atomized name 1 as the namespace
      // argument.
      if (ctxt0.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
         collector.AddClone(ctxt0);
         collector = seq_down;
      }
      // ClassDetails reads the same attribute name index 23 for its Class_Name field.
      i(runtime, seq_down, "School_Name", "text", unchecked(1.0));
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      h(runtime, "Adres");
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      XmlQueryNodeSequence seq_down2 = default(XmlQueryNodeSequence);
      seq_down2 = XmlQueryNodeSequence.CreateOrReuse(seq_down2);
      XmlQueryNodeSequence collector2 = seq_down2;
      var ctxt1 = default(XPathNavigator);
      ctxt1 = SyncToNavigator(ctxt1, ctxt);
      // Same lookup pattern as the name row, here with attribute index 40; the next three rows use
      // indices 41, 42 and 43.
      if (ctxt1.MoveToAttribute(runtime.GetAtomizedName(40), runtime.GetAtomizedName(1))) {
         collector2.AddClone(ctxt1);
         collector2 = seq_down2;
      }
      i(runtime, seq_down2, "School_AddressLine1", "text", unchecked(1.0));
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      h(runtime, ";");
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      XmlQueryNodeSequence seq_down3 = default(XmlQueryNodeSequence);
      seq_down3 = XmlQueryNodeSequence.CreateOrReuse(seq_down3);
      XmlQueryNodeSequence collector3 = seq_down3;
      var ctxt2 = default(XPathNavigator);
      ctxt2 = SyncToNavigator(ctxt2, ctxt);
      if (ctxt2.MoveToAttribute(runtime.GetAtomizedName(41), runtime.GetAtomizedName(1))) {
         collector3.AddClone(ctxt2);
         collector3 = seq_down3;
      }
      i(runtime, seq_down3, "School_AddressLine2", "text", unchecked(1.0));
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      h(runtime, "Kod pocztowy");
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      XmlQueryNodeSequence seq_down4 = default(XmlQueryNodeSequence);
      seq_down4 = XmlQueryNodeSequence.CreateOrReuse(seq_down4);
      XmlQueryNodeSequence collector4 = seq_down4;
      var ctxt3 = default(XPathNavigator);
      ctxt3 = SyncToNavigator(ctxt3, ctxt);
      if (ctxt3.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1))) {
         collector4.AddClone(ctxt3);
         collector4 = seq_down4;
      }
      i(runtime, seq_down4, "School_PostCode", "text", unchecked(1.0));
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      h(runtime, "Miasto");
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      XmlQueryNodeSequence seq_down5 = default(XmlQueryNodeSequence);
      seq_down5 = XmlQueryNodeSequence.CreateOrReuse(seq_down5);
      XmlQueryNodeSequence collector5 = seq_down5;
      var ctxt4 = default(XPathNavigator);
      ctxt4 = SyncToNavigator(ctxt4, ctxt);
      if (ctxt4.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
         collector5.AddClone(ctxt4);
         collector5 = seq_down5;
      }
      i(runtime, seq_down5, "School_Town", "text", unchecked(1.0));
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      // These locals are declared outside the branch and only filled inside it, so they stay at
      // their defaults when the phone and fax rows are skipped.
      XmlQueryNodeSequence collector6 = default(XmlQueryNodeSequence);
      XPathNavigator filter1 = null;
      XmlQueryNodeSequence collector7 = default(XmlQueryNodeSequence);
      XPathNavigator filter2 = null;
      // The comparison is an exact double test. With isstudent 0.0 the phone and fax rows appear.
      // With 1.0, or any other value such as 0.5 or 2.0, the table ends with the header plus five
      // field rows.
      if (isstudent == unchecked(0.0)) {
         output.WriteStartElementUnchecked("tr");
         output.WriteStartElementLocalName("td");
         h(runtime, "Telefon");
         output.WriteEndElement();
         output.WriteStartElementLocalName("td");
         collector6 = XmlQueryNodeSequence.CreateOrReuse(collector6);
         var filter3 = collector6;
         filter1 = SyncToNavigator(filter1, ctxt);
         // Phone reads attribute index 39 and fax reads index 44. A missing attribute still
         // produces its row, with an empty sequence passed to i.
         if (filter1.MoveToAttribute(runtime.GetAtomizedName(39), runtime.GetAtomizedName(1))) {
            filter3.AddClone(filter1);
            filter3 = collector6;
         }
         i(runtime, collector6, "School_Tel", "text", unchecked(1.0));
         output.WriteEndElement();
         output.WriteEndElementUnchecked("tr");
         output.WriteStartElementUnchecked("tr");
         output.WriteStartElementLocalName("td");
         h(runtime, "Fax");
         output.WriteEndElement();
         output.WriteStartElementLocalName("td");
         collector7 = XmlQueryNodeSequence.CreateOrReuse(collector7);
         var filter4 = collector7;
         filter2 = SyncToNavigator(filter2, ctxt);
         if (filter2.MoveToAttribute(runtime.GetAtomizedName(44), runtime.GetAtomizedName(1))) {
            filter4.AddClone(filter2);
            filter4 = collector7;
         }
         i(runtime, collector7, "School_Fax", "text", unchecked(1.0));
         output.WriteEndElement();
         output.WriteEndElementUnchecked("tr");
      }
      // Closes the table opened at the top; every row was closed before this point.
      output.WriteEndElement();
   }

   /// <summary>
   /// Writes the class table. The name row is always written and passes readonly_p to i. A
   /// school-year row follows only when the attribute at index 45 has a non-empty value.
   /// </summary>
   private static void ClassDetails(XmlQueryRuntime runtime, XPathNavigator ctxt, double readonly_p, double isadmin, double isstudent) {
      XmlQueryOutput output = runtime.Output;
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
      g(runtime, "Dane klasy");
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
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
      XmlQueryNodeSequence seq_down = default(XmlQueryNodeSequence);
      seq_down = XmlQueryNodeSequence.CreateOrReuse(seq_down);
      XmlQueryNodeSequence collector = seq_down;
      var ctxt0 = default(XPathNavigator);
      ctxt0 = SyncToNavigator(ctxt0, ctxt);
      if (ctxt0.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
         collector.AddClone(ctxt0);
         collector = seq_down;
      }
      // Unlike the school rows, the class name passes readonly_p through as the last argument to
      // i.
      i(runtime, seq_down, "Class_Name", "text", readonly_p);
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      var ctxt1 = default(XPathNavigator);
      ctxt1 = SyncToNavigator(ctxt1, ctxt);
      XmlQueryNodeSequence collector2 = default(XmlQueryNodeSequence);
      XPathNavigator ctxt2 = null;
      // The attribute is read as a string, and an absent attribute counts as an empty string. Both
      // a missing and an empty attribute therefore omit the row, while a value of one or more
      // characters shows it.
      if ((ctxt1.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1)) ? ctxt1.Value : "").Length > 0) {
         output.WriteStartElementUnchecked("tr");
         output.WriteStartElementLocalName("td");
         output.WriteStartAttributeUnchecked("class");
         output.WriteStringUnchecked("collbl");
         output.WriteEndAttributeUnchecked();
         h(runtime, "Rok szkolny");
         output.WriteEndElement();
         output.WriteStartElementLocalName("td");
         output.WriteStartAttributeUnchecked("class");
         output.WriteStringUnchecked("coledt");
         output.WriteEndAttributeUnchecked();
         collector2 = XmlQueryNodeSequence.CreateOrReuse(collector2);
         var filter0 = collector2;
         // The attribute is looked up a second time on a separate navigator to build the node
         // sequence for i, since the test above only produced a string.
         ctxt2 = SyncToNavigator(ctxt2, ctxt);
         if (ctxt2.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1))) {
            filter0.AddClone(ctxt2);
            filter0 = collector2;
         }
         // The school year always passes 1.0 here, even when readonly_p is 0.0.
         i(runtime, collector2, "Class_SchoolYear", "text", unchecked(1.0));
         output.WriteEndElement();
         output.WriteEndElementUnchecked("tr");
      }
      // Closes the class table whether or not the school-year row was written.
      output.WriteEndElement();
   }

   /// <summary>
   /// Writes the student table. Forename, surname, email, sex and index number are always present.
   /// A class selector follows when readonly_p is 0.0 and the document has candidate classes, and
   /// two password rows follow when ispassword is 1.0. After the table, each element at name 50
   /// under the document element is handed to fb.
   /// </summary>
   private static void StudentDetails(XmlQueryRuntime runtime, XPathNavigator ctxt, double readonly_p, double isadmin, double ispassword, double isstudent) {
      XmlQueryOutput output = runtime.Output;
      // Holders for the two password sequences; they are declared here but built only inside the
      // ispassword branch.
      XmlQueryItemSequence strings_up3 = default(XmlQueryItemSequence), strings_up4 = default(XmlQueryItemSequence);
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
      g(runtime, "Dane ucznia");
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("collbl");
      output.WriteEndAttributeUnchecked();
      h(runtime, "Imię");
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("coledt");
      output.WriteEndAttributeUnchecked();
      XmlQueryNodeSequence seq_down = default(XmlQueryNodeSequence);
      seq_down = XmlQueryNodeSequence.CreateOrReuse(seq_down);
      XmlQueryNodeSequence collector = seq_down;
      var ctxt0 = default(XPathNavigator);
      ctxt0 = SyncToNavigator(ctxt0, ctxt);
      if (ctxt0.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
         collector.AddClone(ctxt0);
         collector = seq_down;
      }
      // Forename, surname and email (attribute indices 36, 37 and 38) all pass readonly_p to i
      // unchanged.
      i(runtime, seq_down, "Student_Forename", "text", readonly_p);
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      h(runtime, "Nazwisko");
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      XmlQueryNodeSequence seq_down2 = default(XmlQueryNodeSequence);
      seq_down2 = XmlQueryNodeSequence.CreateOrReuse(seq_down2);
      XmlQueryNodeSequence collector2 = seq_down2;
      var ctxt1 = default(XPathNavigator);
      ctxt1 = SyncToNavigator(ctxt1, ctxt);
      if (ctxt1.MoveToAttribute(runtime.GetAtomizedName(37), runtime.GetAtomizedName(1))) {
         collector2.AddClone(ctxt1);
         collector2 = seq_down2;
      }
      i(runtime, seq_down2, "Student_Surename", "text", readonly_p);
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      h(runtime, "Email");
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      XmlQueryNodeSequence seq_down3 = default(XmlQueryNodeSequence);
      seq_down3 = XmlQueryNodeSequence.CreateOrReuse(seq_down3);
      XmlQueryNodeSequence collector3 = seq_down3;
      var ctxt2 = default(XPathNavigator);
      ctxt2 = SyncToNavigator(ctxt2, ctxt);
      if (ctxt2.MoveToAttribute(runtime.GetAtomizedName(38), runtime.GetAtomizedName(1))) {
         collector3.AddClone(ctxt2);
         collector3 = seq_down3;
      }
      i(runtime, seq_down3, "Student_Email", "text", readonly_p);
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      // The label cell is written before the branch, so both branches add only the value cell of
      // this row.
      h(runtime, "Płeć");
      output.WriteEndElement();
      // When isstudent is exactly 1.0, j receives 1.0; otherwise it receives readonly_p. Both
      // branches build the same two sequences, so only that argument differs. For example,
      // isstudent 1.0 with readonly_p 0.0 passes 1.0, while isstudent 0.0 with readonly_p 0.0
      // passes 0.0. A value of 2.0 takes the else branch here and also hides phone and fax in
      // SchoolDetails.
      if (isstudent == unchecked(1.0)) {
         output.WriteStartElementLocalName("td");
         XmlQueryNodeSequence seq_down4 = default(XmlQueryNodeSequence);
         seq_down4 = XmlQueryNodeSequence.CreateOrReuse(seq_down4);
         XmlQueryNodeSequence collector4 = seq_down4;
         var ctxt3 = default(XPathNavigator);
         ctxt3 = SyncToNavigator(ctxt3, ctxt);
         // The current sex value is the attribute at index 46, or an empty sequence when ctxt
         // lacks it.
         if (ctxt3.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1))) {
            collector4.AddClone(ctxt3);
            collector4 = seq_down4;
         }
         // collector5 refers to the same sequence as seq_down4, and j receives it as the current
         // value.
         XmlQueryNodeSequence collector5 = collector4;
         XmlQueryNodeSequence seq_down5 = default(XmlQueryNodeSequence);
         seq_down5 = XmlQueryNodeSequence.CreateOrReuse(seq_down5);
         XmlQueryNodeSequence collector6 = seq_down5;
         // The result of plec_list is cast to XPathItem and converted with XsltConvert.ToNodeSet.
         // Its nodes are cloned into seq_down5 in order, and j receives that as its second
         // sequence.
         IList<XPathNavigator> sexNodes = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
         // The pre-increment makes the loop visit indices 0 through Count - 1. A Count of 0 adds
         // nothing, so j then gets an empty second sequence.
         for (int i5 = -1; ++i5 < sexNodes.Count;) {
            collector6.AddClone(sexNodes[i5]);
            collector6 = seq_down5;
         }
         j(runtime, collector5, seq_down5, "Student_Sex", unchecked(1.0));
         output.WriteEndElement();
      }
      else {
         output.WriteStartElementLocalName("td");
         XmlQueryNodeSequence seq_down6 = default(XmlQueryNodeSequence);
         seq_down6 = XmlQueryNodeSequence.CreateOrReuse(seq_down6);
         XmlQueryNodeSequence collector7 = seq_down6;
         var ctxt4 = default(XPathNavigator);
         ctxt4 = SyncToNavigator(ctxt4, ctxt);
         if (ctxt4.MoveToAttribute(runtime.GetAtomizedName(46), runtime.GetAtomizedName(1))) {
            collector7.AddClone(ctxt4);
            collector7 = seq_down6;
         }
         XmlQueryNodeSequence collector8 = collector7;
         XmlQueryNodeSequence seq_down7 = default(XmlQueryNodeSequence);
         seq_down7 = XmlQueryNodeSequence.CreateOrReuse(seq_down7);
         XmlQueryNodeSequence collector9 = seq_down7;
         IList<XPathNavigator> sexNodes2 = XsltConvert.ToNodeSet((XPathItem)plec_list(runtime));
         for (int i6 = -1; ++i6 < sexNodes2.Count;) {
            collector9.AddClone(sexNodes2[i6]);
            collector9 = seq_down7;
         }
         // Same call as in the student branch, with readonly_p in place of 1.0.
         j(runtime, collector8, seq_down7, "Student_Sex", readonly_p);
         output.WriteEndElement();
      }
      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      h(runtime, "Numer indeksu");
      output.WriteEndElement();
      // The index number follows the same split, reading attribute index 47 in both branches: 1.0
      // when isstudent is exactly 1.0, readonly_p otherwise.
      if (isstudent == unchecked(1.0)) {
         output.WriteStartElementLocalName("td");
         XmlQueryNodeSequence seq_down8 = default(XmlQueryNodeSequence);
         seq_down8 = XmlQueryNodeSequence.CreateOrReuse(seq_down8);
         XmlQueryNodeSequence collector10 = seq_down8;
         var ctxt5 = default(XPathNavigator);
         ctxt5 = SyncToNavigator(ctxt5, ctxt);
         if (ctxt5.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
            collector10.AddClone(ctxt5);
            collector10 = seq_down8;
         }
         i(runtime, seq_down8, "Student_IndexNr", "text", unchecked(1.0));
         output.WriteEndElement();
      }
      else {
         output.WriteStartElementLocalName("td");
         XmlQueryNodeSequence seq_down9 = default(XmlQueryNodeSequence);
         seq_down9 = XmlQueryNodeSequence.CreateOrReuse(seq_down9);
         XmlQueryNodeSequence collector11 = seq_down9;
         var ctxt6 = default(XPathNavigator);
         ctxt6 = SyncToNavigator(ctxt6, ctxt);
         if (ctxt6.MoveToAttribute(runtime.GetAtomizedName(47), runtime.GetAtomizedName(1))) {
            collector11.AddClone(ctxt6);
            collector11 = seq_down9;
         }
         i(runtime, seq_down9, "Student_IndexNr", "text", readonly_p);
         output.WriteEndElement();
      }
      output.WriteEndElementUnchecked("tr");
      // The class row is considered only when readonly_p is exactly 0.0. Any non-zero value,
      // including 1.0, skips it entirely.
      if (readonly_p == unchecked(0.0)) {
         var ctxt7 = default(XPathNavigator);
         ctxt7 = SyncToNavigator(ctxt7, ctxt);
         // The search starts from the document root, not from ctxt, so it covers the whole
         // document that ctxt belongs to.
         ctxt7.MoveToRoot();
         ElementContentIterator rootIter = default(ElementContentIterator);
         ElementContentIterator classIter = default(ElementContentIterator);
         ElementContentIterator itemIter = default(ElementContentIterator);
         // Nested existence test: a document element at name 0, a child at name 48, and under that
         // a child at name 2. The annotationMatches flag stops both loops at the first hit; if the
         // document has no such path, it stays false and the row is omitted.
         rootIter.Create(ctxt7, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
         bool annotationMatches = false;
         while (!annotationMatches && rootIter.MoveNext()) {
            // classIter is re-created for each outer element, so it restarts at that element's
            // children.
            classIter.Create(rootIter.Current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
            while (!annotationMatches && classIter.MoveNext()) {
               itemIter.Create(classIter.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
               annotationMatches = itemIter.MoveNext();
            }
         }
         if (annotationMatches) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "Klasa");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            XmlQueryNodeSequence seq_down11 = default(XmlQueryNodeSequence);
            seq_down11 = XmlQueryNodeSequence.CreateOrReuse(seq_down11);
            XmlQueryNodeSequence collector12 = seq_down11;
            var ctxt8 = default(XPathNavigator);
            ctxt8 = SyncToNavigator(ctxt8, ctxt);
            // The student's current class is the attribute at index 49, or an empty sequence when
            // absent.
            if (ctxt8.MoveToAttribute(runtime.GetAtomizedName(49), runtime.GetAtomizedName(1))) {
               collector12.AddClone(ctxt8);
               collector12 = seq_down11;
            }
            XmlQueryNodeSequence collector13 = collector12;
            XmlQueryNodeSequence seq_down12 = default(XmlQueryNodeSequence);
            seq_down12 = XmlQueryNodeSequence.CreateOrReuse(seq_down12);
            XmlQueryNodeSequence collector14 = seq_down12;
            var ctxt9 = default(XPathNavigator);
            ctxt9 = SyncToNavigator(ctxt9, ctxt);
            // Option list: every name-48 child of the document element, in document order. This
            // loop applies no name-2 test, so it also includes elements that the existence check
            // above would not match.
            ctxt9.MoveToRoot();
            ElementContentIterator seq0 = default(ElementContentIterator);
            ElementContentIterator seq2 = default(ElementContentIterator);
            seq0.Create(ctxt9, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            while (seq0.MoveNext()) {
               seq2.Create(seq0.Current, runtime.GetAtomizedName(48), runtime.GetAtomizedName(1));
               while (seq2.MoveNext()) {
                  collector14.AddClone(seq2.Current);
                  collector14 = seq_down12;
               }
            }
            // readonly_p is always 0.0 at this point, because this branch runs only when
            // readonly_p equals 0.0.
            j(runtime, collector13, seq_down12, "Student_ClassID", readonly_p);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
         }
      }
      // Password rows appear only when ispassword is exactly 1.0. Each input gets a one-item
      // sequence built from a string literal instead of an attribute of ctxt, type password, and
      // 0.0 as the last argument.
      if (ispassword == unchecked(1.0)) {
         output.WriteStartElementUnchecked("tr");
         output.WriteStartElementLocalName("td");
         h(runtime, "Hasło");
         output.WriteEndElement();
         output.WriteStartElementLocalName("td");
         // CreateOrReuse on a default holder builds a new sequence containing just this one atomic
         // value.
         strings_up3 = XmlQueryItemSequence.CreateOrReuse(strings_up3, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
         i(runtime, strings_up3, "Student_Password", "password", unchecked(0.0));
         output.WriteEndElement();
         output.WriteEndElementUnchecked("tr");
         output.WriteStartElementUnchecked("tr");
         output.WriteStartElementLocalName("td");
         h(runtime, "Powtórz hasło");
         output.WriteEndElement();
         output.WriteStartElementLocalName("td");
         strings_up4 = XmlQueryItemSequence.CreateOrReuse(strings_up4, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
         // The confirmation field follows the same construction, under its own field name.
         i(runtime, strings_up4, "Student_PasswordRe", "password", unchecked(0.0));
         output.WriteEndElement();
         output.WriteEndElementUnchecked("tr");
      }
      // The table closes before the loop below, so whatever fb writes follows the table instead of
      // sitting inside it.
      output.WriteEndElement();
      var ctxt10 = default(XPathNavigator);
      ctxt10 = SyncToNavigator(ctxt10, ctxt);
      // The loop starts again from the document root. Each name-50 child of each name-0 document
      // element goes to fb, whatever flags were passed in.
      ctxt10.MoveToRoot();
      ElementContentIterator root5 = default(ElementContentIterator);
      ElementContentIterator seq_down13 = default(ElementContentIterator);
      root5.Create(ctxt10, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      while (root5.MoveNext()) {
         seq_down13.Create(root5.Current, runtime.GetAtomizedName(50), runtime.GetAtomizedName(1));
         while (seq_down13.MoveNext()) {
            var item = seq_down13.Current;
            fb(runtime, item);
         }
      }
   }

   /// <summary>
   /// Writes a div of class clc holding only an empty comment, then a div of class adminerror
   /// holding a copy of ctxt followed by an empty comment.
   /// </summary>
   private static void AdminError(XmlQueryRuntime runtime, XPathNavigator ctxt) {
      XmlQueryOutput output = runtime.Output;
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("clc");
      output.WriteEndAttributeUnchecked();
      // The empty comment gives the div content, so it is never serialized as an empty element.
      output.WriteStartComment();
      output.WriteEndComment();
      output.WriteEndElement();
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("adminerror");
      output.WriteEndAttributeUnchecked();
      // XsltCopyOf copies the ctxt node itself, with its subtree, into the div.
      output.XsltCopyOf(ctxt);
      output.WriteStartComment();
      output.WriteEndComment();
      output.WriteEndElement();
   }

   /// <summary>
   /// Writes the same clc div, then passes each element child of ctxt to fb in document order. It
   /// writes no wrapper div of its own.
   /// </summary>
   private static void AdminErrorList(XmlQueryRuntime runtime, XPathNavigator ctxt) {
      XmlQueryOutput output = runtime.Output;
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("clc");
      output.WriteEndAttributeUnchecked();
      output.WriteStartComment();
      output.WriteEndComment();
      output.WriteEndElement();
      NodeKindContentIterator filter = default(NodeKindContentIterator);
      // Only element children are visited; text, comment and other child nodes of ctxt are
      // skipped. A ctxt with no element children leaves just the clc div.
      filter.Create(ctxt, XPathNodeType.Element);
      while (filter.MoveNext()) {
         fb(runtime, filter.Current);
      }
   }

   /// <summary>
   /// Same structure as AdminError, but the copy of ctxt sits in a div of class admininformation.
   /// </summary>
   private static void AdminInformation(XmlQueryRuntime runtime, XPathNavigator ctxt) {
      XmlQueryOutput output = runtime.Output;
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("clc");
      output.WriteEndAttributeUnchecked();
      output.WriteStartComment();
      output.WriteEndComment();
      output.WriteEndElement();
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("admininformation");
      output.WriteEndAttributeUnchecked();
      // The whole ctxt node is copied, so any markup inside it reaches the output as nodes, not as
      // escaped text.
      output.XsltCopyOf(ctxt);
      output.WriteStartComment();
      output.WriteEndComment();
      output.WriteEndElement();
   }

   /// <summary>
   /// Same structure again, with the copy of ctxt in a div of class adminexception.
   /// </summary>
   private static void AdminException(XmlQueryRuntime runtime, XPathNavigator ctxt) {
      XmlQueryOutput output = runtime.Output;
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("clc");
      output.WriteEndAttributeUnchecked();
      output.WriteStartComment();
      output.WriteEndComment();
      output.WriteEndElement();
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("adminexception");
      output.WriteEndAttributeUnchecked();
      output.XsltCopyOf(ctxt);
      output.WriteStartComment();
      output.WriteEndComment();
      output.WriteEndElement();
   }

   /// <summary>
   /// Produces exactly the same output as AdminError: the clc div, then a div of class adminerror
   /// around a copy of ctxt.
   /// </summary>
   private static void AdminErrorMessage(XmlQueryRuntime runtime, XPathNavigator ctxt) {
      XmlQueryOutput output = runtime.Output;
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("clc");
      output.WriteEndAttributeUnchecked();
      output.WriteStartComment();
      output.WriteEndComment();
      output.WriteEndElement();
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("adminerror");
      output.WriteEndAttributeUnchecked();
      output.XsltCopyOf(ctxt);
      output.WriteStartComment();
      output.WriteEndComment();
      // Closes the message div after the trailing empty comment, matching the other admin boxes.
      output.WriteEndElement();
   }
}
