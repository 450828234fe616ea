/*
 * Renders HTML fragments through the XmlQueryOutput taken from the runtime. x writes a student
 * details table: its fields are filled from attributes of the context node, and some rows depend
 * on the numeric flags it receives. Four small methods wrap content in message divs, ad builds an
 * onclick attribute, and ae writes a table of classes with one row per matching child element.
 * Every method writes straight to ar.Output in document order, so start tags, attributes and end
 * tags must stay balanced, and attributes must be written before any element content. Element and
 * attribute names are looked up through ar.GetAtomizedName by index, so that index is the only
 * link to the name being matched.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
public static partial class c_learning {
    private static void x(System.Xml.Xsl.Runtime.XmlQueryRuntime ar, System.Xml.XPath.XPathNavigator @as, double @readonly, double isadmin, double ispassword, double isstudent) {
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence au = default;
      XPathNavigator av = default;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence aw = default;
      XPathNavigator ax = default;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence ay = default;
      XPathNavigator az = default;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence ba = default;
      XPathNavigator bb = default;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence bc = default, bf = default;
      XPathNavigator bg = default;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence bi = default, bl = default;
      XPathNavigator bm = default;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence bn = default;
      XPathNavigator bo = default;
      ElementContentIterator bp = default;
      XPathNavigator bq = default;
      ElementContentIterator br = default, bs = default;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence bt = default;
      XPathNavigator bu = default;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence bv = default;
      ElementContentIterator bx = default;
      XPathNavigator by = default;
      ElementContentIterator bz = default;
      System.Xml.Xsl.Runtime.XmlQueryItemSequence ca = default, cb = default;
      ElementContentIterator cc = default;
      XPathNavigator cd = default;
      ElementContentIterator ce = default;
      // at is captured once and all writes below go through it; the table opened next is closed
      // only by the end call after the password rows.
      System.Xml.Xsl.Runtime.XmlQueryOutput at = ar.Output;
      at.WriteStartElementLocalName("table");		// table
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("userdetailstable");
      at.WriteEndAttributeUnchecked();
      at.StartElementContentUnchecked();
      // The first row holds a single cell spanning both columns of the label/value layout, and its
      // content comes from m with the literal heading text.
      at.WriteStartElementUnchecked("tr");		// table.tr
      at.WriteStartElementLocalName("td");		// table.tr.td
      at.WriteStartAttributeUnchecked("colspan");
      at.WriteStringUnchecked("2");
      at.WriteEndAttributeUnchecked();
      m(ar, "Dane ucznia");
      at.WriteEndElement();
      at.WriteEndElementUnchecked("tr");		// /table.tr
      at.WriteStartElementUnchecked("tr");		// table.tr#2
      at.WriteStartElementLocalName("td");		// table.tr#2.td
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("collbl");
      at.WriteEndAttributeUnchecked();
      // The label cell calls n with an empty string; every field row below opens its first cell
      // the same way.
      n(ar, "");
      at.WriteEndElement();
      at.WriteStartElementLocalName("td");		// table.tr#2.td#2
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("coledt");
      at.WriteEndAttributeUnchecked();
      System.Xml.Xsl.Runtime.XmlQueryRuntime cf = ar;
      // CreateOrReuse gives an empty sequence, so it holds only what is added next; av is synced
      // to @as and then moved, so @as is not used for the attribute lookup itself.
      au = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(au);
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence cg = au;
      av = SyncToNavigator(av, @as);
      // If @as has the attribute, a clone is added, giving a one-item sequence. Otherwise the
      // sequence stays empty, o still runs and the row is still written.
      if (av.MoveToAttribute(ar.GetAtomizedName(67), ar.GetAtomizedName(1))) {
        cg.AddClone(av);
        cg = au;
      }
      // The same attribute-to-sequence pattern repeats for each field below with a different name
      // index; only the field name, the type literal and the flag passed on change.
      o(cf, au, "Student_Forename", "text", @readonly);
      at.WriteEndElement();
      at.WriteEndElementUnchecked("tr");		// /table.tr#2
      at.WriteStartElementUnchecked("tr");		// table.tr#3
      at.WriteStartElementLocalName("td");		// table.tr#3.td
      n(ar, "");
      at.WriteEndElement();
      at.WriteStartElementLocalName("td");		// table.tr#3.td#2
      System.Xml.Xsl.Runtime.XmlQueryRuntime ch = ar;
      aw = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(aw);
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence ci = aw;
      ax = SyncToNavigator(ax, @as);
      if (ax.MoveToAttribute(ar.GetAtomizedName(68), ar.GetAtomizedName(1))) {
        ci.AddClone(ax);
        ci = aw;
      }
      o(ch, aw, "Student_Surename", "text", @readonly);
      at.WriteEndElement();
      at.WriteEndElementUnchecked("tr");		// /table.tr#3
      at.WriteStartElementUnchecked("tr");		// table.tr#4
      at.WriteStartElementLocalName("td");		// table.tr#4.td
      n(ar, "");
      at.WriteEndElement();
      at.WriteStartElementLocalName("td");		// table.tr#4.td#2
      System.Xml.Xsl.Runtime.XmlQueryRuntime cj = ar;
      ay = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ay);
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence ck = ay;
      az = SyncToNavigator(az, @as);
      if (az.MoveToAttribute(ar.GetAtomizedName(69), ar.GetAtomizedName(1))) {
        ck.AddClone(az);
        ck = ay;
      }
      o(cj, ay, "Student_Email", "text", @readonly);
      at.WriteEndElement();
      at.WriteEndElementUnchecked("tr");		// /table.tr#4
      at.WriteStartElementUnchecked("tr");		// table.tr#5
      at.WriteStartElementLocalName("td");		// table.tr#5.td
      n(ar, "");
      at.WriteEndElement();
      // Both branches build the same two sequences and differ only in the last argument to p:
      // students pass the constant 1, others pass @readonly. Example: with isstudent 1 and
      // @readonly 0, p still receives 1.
      if (isstudent == 1) {
        at.WriteStartElementLocalName("td");		// table.tr#5.td#2
        System.Xml.Xsl.Runtime.XmlQueryRuntime cl = ar;
        ba = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(ba);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cm = ba;
        bb = SyncToNavigator(bb, @as);
        if (bb.MoveToAttribute(ar.GetAtomizedName(77), ar.GetAtomizedName(1))) {
          cm.AddClone(bb);
          cm = ba;
        }
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cn = ba;
        bc = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(bc);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence co = bc;
        int bd;
        // Every node returned by plec_list, converted to a node set, is cloned into bc in order,
        // and an empty result gives an empty sequence. The index starts at -1 and is incremented
        // before the bounds test, so the first node read is at index 0.
        System.Collections.Generic.IList<XPathNavigator> be = XsltConvert.ToNodeSet((XPathItem)plec_list(ar));
        bd = -1;
        while (true) {
           bd++;
           if (bd >= be.Count) {
             break;
           }
           co.AddClone(be[bd]);
           co = bc;
        }
        // p receives the sequence holding the current value (cn, possibly empty) and the sequence
        // of choices (bc).
        p(cl, cn, bc, "Student_Sex", 1);
        at.WriteEndElement();
      } else {
        at.WriteStartElementLocalName("td");		// table.tr#5.td#2
        System.Xml.Xsl.Runtime.XmlQueryRuntime cp = ar;
        bf = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(bf);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cq = bf;
        bg = SyncToNavigator(bg, @as);
        if (bg.MoveToAttribute(ar.GetAtomizedName(77), ar.GetAtomizedName(1))) {
          cq.AddClone(bg);
          cq = bf;
        }
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cr = bf;
        bi = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(bi);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cs = bi;
        int bj;
        System.Collections.Generic.IList<XPathNavigator> bk = XsltConvert.ToNodeSet((XPathItem)plec_list(ar));
        bj = -1;
        while (true) {
           bj++;
           if (bj >= bk.Count) {
             break;
           }
           cs.AddClone(bk[bj]);
           cs = bi;
        }
        p(cp, cr, bi, "Student_Sex", @readonly);
        at.WriteEndElement();
      }
      at.WriteEndElementUnchecked("tr");		// /table.tr#5
      at.WriteStartElementUnchecked("tr");		// table.tr#6
      at.WriteStartElementLocalName("td");		// table.tr#6.td
      n(ar, "");
      at.WriteEndElement();
      // The index number row uses the same split: students pass 1 as the flag and others pass
      // @readonly.
      if (isstudent == 1) {
        at.WriteStartElementLocalName("td");		// table.tr#6.td#2
        System.Xml.Xsl.Runtime.XmlQueryRuntime ct = ar;
        bl = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(bl);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cu = bl;
        bm = SyncToNavigator(bm, @as);
        if (bm.MoveToAttribute(ar.GetAtomizedName(78), ar.GetAtomizedName(1))) {
          cu.AddClone(bm);
          cu = bl;
        }
        o(ct, bl, "Student_IndexNr", "text", 1);
        at.WriteEndElement();
      } else {
        at.WriteStartElementLocalName("td");		// table.tr#6.td#2
        System.Xml.Xsl.Runtime.XmlQueryRuntime cv = ar;
        bn = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(bn);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence cw = bn;
        bo = SyncToNavigator(bo, @as);
        if (bo.MoveToAttribute(ar.GetAtomizedName(78), ar.GetAtomizedName(1))) {
          cw.AddClone(bo);
          cw = bn;
        }
        o(cv, bn, "Student_IndexNr", "text", @readonly);
        at.WriteEndElement();
      }
      at.WriteEndElementUnchecked("tr");		// /table.tr#6
      // The class row is considered only when @readonly is exactly 0. The nested loops then check,
      // starting from the document root, whether any element exists along the three-step name
      // path.
      if (@readonly == 0) {
        bq = SyncToNavigator(bq, @as);
        bq.MoveToRoot();
        bp.Create(bq, ar.GetAtomizedName(0), ar.GetAtomizedName(1));
        bool found = false;
        // found is tested in both loop conditions, so the iterators stop moving once one match is
        // seen. If no element at any step matches, found stays false and no class row is written.
        while (!found && bp.MoveNext()) {
          br.Create(bp.Current, ar.GetAtomizedName(79), ar.GetAtomizedName(1));
          while (!found && br.MoveNext()) {
            bs.Create(br.Current, ar.GetAtomizedName(8), ar.GetAtomizedName(1));
            found = bs.MoveNext();
          }
        }
        if (found) {
          at.WriteStartElementUnchecked("tr");		// table.tr#7
          at.WriteStartElementLocalName("td");		// table.tr#7.td
          n(ar, "");
          at.WriteEndElement();
          at.WriteStartElementLocalName("td");		// table.tr#7.td#2
          System.Xml.Xsl.Runtime.XmlQueryRuntime cx = ar;
          bt = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(bt);
          System.Xml.Xsl.Runtime.XmlQueryNodeSequence cy = bt;
          bu = SyncToNavigator(bu, @as);
          // The current value comes from an attribute of @as, as in the rows above.
          if (bu.MoveToAttribute(ar.GetAtomizedName(80), ar.GetAtomizedName(1))) {
            cy.AddClone(bu);
            cy = bt;
          }
          System.Xml.Xsl.Runtime.XmlQueryNodeSequence cz = bt;
          bv = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(bv);
          System.Xml.Xsl.Runtime.XmlQueryNodeSequence da = bv;
          by = SyncToNavigator(by, @as);
          by.MoveToRoot();
          // The choice list holds every element at the second step of the same root path. These
          // are found again from the root without the third-step test that decided whether the row
          // appears.
          bx.Create(by, ar.GetAtomizedName(0), ar.GetAtomizedName(1));
          while (bx.MoveNext()) {
            bz.Create(bx.Current, ar.GetAtomizedName(79), ar.GetAtomizedName(1));
            while (bz.MoveNext()) {
              da.AddClone(bz.Current);
              da = bv;
            }
          }
          // @readonly is passed unchanged, and because this code runs only when @readonly is 0, p
          // always receives 0 here.
          p(cx, cz, bv, "Student_ClassID", @readonly);
          at.WriteEndElement();
          at.WriteEndElementUnchecked("tr");		// /table.tr#7
        }
      }
      // Both password rows are written only when ispassword is exactly 1.
      if (ispassword == 1) {
        at.WriteStartElementUnchecked("tr");		// table.tr#8
        at.WriteStartElementLocalName("td");		// table.tr#8.td
        n(ar, "");
        at.WriteEndElement();
        at.WriteStartElementLocalName("td");		// table.tr#8.td#2
        System.Xml.Xsl.Runtime.XmlQueryRuntime db = ar;
        // Each password field gets a one-item sequence holding an empty-string atomic value
        // instead of a document attribute, and its flag is the constant 0, so neither field is
        // prefilled from the document.
        ca = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(ca, (XPathItem)XmlILStorageConverter.StringToAtomicValue("", 0, ar));
        o(db, ca, "Student_Password", "password", 0);
        at.WriteEndElement();
        at.WriteEndElementUnchecked("tr");		// /table.tr#8
        at.WriteStartElementUnchecked("tr");		// table.tr#9
        at.WriteStartElementLocalName("td");		// table.tr#9.td
        n(ar, "");
        at.WriteEndElement();
        at.WriteStartElementLocalName("td");		// table.tr#9.td#2
        System.Xml.Xsl.Runtime.XmlQueryRuntime dc = ar;
        cb = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(cb, (XPathItem)XmlILStorageConverter.StringToAtomicValue("", 0, ar));
        o(dc, cb, "Student_PasswordRe", "password", 0);
        at.WriteEndElement();
        at.WriteEndElementUnchecked("tr");		// /table.tr#9
      }
      // Closes the table opened at the start; everything written after this lies outside it.
      at.WriteEndElement();		// /table
      cd = SyncToNavigator(cd, @as);
      cd.MoveToRoot();
      // aq is called for each element matching the root path with name indices 0 then 81, in
      // document order. If nothing matches, nothing more is written.
      cc.Create(cd, ar.GetAtomizedName(0), ar.GetAtomizedName(1));
      while (cc.MoveNext()) {
        ce.Create(cc.Current, ar.GetAtomizedName(81), ar.GetAtomizedName(1));
        while (ce.MoveNext()) {
          aq(ar, ce.Current);
        }
      }
    }
    private static void y(System.Xml.Xsl.Runtime.XmlQueryRuntime ar, System.Xml.XPath.XPathNavigator @as) {
      System.Xml.Xsl.Runtime.XmlQueryOutput at = ar.Output;
      at.WriteStartElementLocalName("div");		// div.clc
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("clc");
      at.WriteEndAttributeUnchecked();
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
      at.WriteStartElementLocalName("div");		// div.adminerror
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("adminerror");
      at.WriteEndAttributeUnchecked();
      at.XsltCopyOf(@as);
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
    }
    private static void z(System.Xml.Xsl.Runtime.XmlQueryRuntime ar, System.Xml.XPath.XPathNavigator @as) {
      System.Xml.Xsl.Runtime.XmlQueryOutput at = ar.Output;
      at.WriteStartElementLocalName("div");		// div.clc
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("clc");
      at.WriteEndAttributeUnchecked();
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
      NodeKindContentIterator au = default;
      au.Create(@as, System.Xml.XPath.XPathNodeType.Element);
      while (true) {
        if (!au.MoveNext()) {
          break;
        }
        aq(ar, au.Current);
      }
    }
    /// <summary>
    /// Same layout as y, but the message div has class admininformation.
    /// </summary>
    private static void aa(System.Xml.Xsl.Runtime.XmlQueryRuntime ar, System.Xml.XPath.XPathNavigator @as) {
      System.Xml.Xsl.Runtime.XmlQueryOutput at = ar.Output;
      at.WriteStartElementLocalName("div");		// div.clc
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("clc");
      at.WriteEndAttributeUnchecked();
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
      at.WriteStartElementLocalName("div");		// div.admininformation
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("admininformation");
      at.WriteEndAttributeUnchecked();
      at.XsltCopyOf(@as);
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
    }
    /// <summary>
    /// Same layout as y, but the message div has class adminexception.
    /// </summary>
    private static void ab(System.Xml.Xsl.Runtime.XmlQueryRuntime ar, System.Xml.XPath.XPathNavigator @as) {
      System.Xml.Xsl.Runtime.XmlQueryOutput at = ar.Output;
      at.WriteStartElementLocalName("div");		// div.clc
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("clc");
      at.WriteEndAttributeUnchecked();
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
      at.WriteStartElementLocalName("div");		// div.adminexception
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("adminexception");
      at.WriteEndAttributeUnchecked();
      at.XsltCopyOf(@as);
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
    }
    private static void ac(System.Xml.Xsl.Runtime.XmlQueryRuntime ar, System.Xml.XPath.XPathNavigator @as) {
      System.Xml.Xsl.Runtime.XmlQueryOutput at = ar.Output;
      at.WriteStartElementLocalName("div");		// div.clc
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("clc");
      at.WriteEndAttributeUnchecked();
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
      at.WriteStartElementLocalName("div");		// div.adminerror
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("adminerror");
      at.WriteEndAttributeUnchecked();
      at.XsltCopyOf(@as);
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElement();
    }
    private static void ad(System.Xml.Xsl.Runtime.XmlQueryRuntime ar, System.Xml.XPath.XPathNavigator @as, System.Xml.XPath.XPathNavigator area, System.Xml.XPath.XPathNavigator @params) {
      System.Xml.Xsl.Runtime.XmlQueryOutput at = ar.Output;
      at.WriteStartAttributeLocalName("onclick");		// @onclick
      at.WriteStringUnchecked("_goto(\"");
      System.Xml.Xsl.Runtime.XmlQueryRuntime aw = ar;
      XPathNavigator ax = @as;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence au = default;
      au = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(au, area);
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence ay = au;
      System.Xml.Xsl.Runtime.XmlQueryNodeSequence av = default;
      av = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(av, @params);
      // urlParamRoute runs while the attribute is still open, so its output becomes part of the
      // attribute value, not element content.
      urlParamRoute(aw, ax, ay, av);
      at.WriteStringUnchecked("\");");
      at.WriteEndAttribute();
    }
    private static void ae(System.Xml.Xsl.Runtime.XmlQueryRuntime ar, System.Xml.XPath.XPathNavigator @as) {
      System.Xml.Xsl.Runtime.XmlQueryOutput at = ar.Output;
      at.WriteStartElementLocalName("div");		// div.table_header_name
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("table_header_name");
      at.WriteEndAttributeUnchecked();
      at.StartElementContentUnchecked();
      at.WriteStartElementUnchecked("h2");		// div.table_header_name/h2
      at.StartElementContentUnchecked();
      at.WriteStringUnchecked("Lista klas");
      at.WriteEndElementUnchecked("h2");
      at.WriteEndElement();
      at.WriteStartElementLocalName("div");		// div#tableDiv
      at.WriteStartAttributeUnchecked("id");
      at.WriteStringUnchecked("tableDiv");
      at.WriteEndAttributeUnchecked();
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("tableDiv");
      at.WriteEndAttributeUnchecked();
      at.StartElementContentUnchecked();
      at.WriteStartElementUnchecked("table");		// div#tableDiv/table
      at.WriteStartAttributeUnchecked("class");
      at.WriteStringUnchecked("FixedTables");
      at.WriteEndAttributeUnchecked();
      at.WriteStartAttributeUnchecked("id");
      at.WriteStringUnchecked("ClassListPanel");
      at.WriteEndAttributeUnchecked();
      at.WriteStartAttributeUnchecked("cellspacing");
      at.WriteStringUnchecked("0");
      at.WriteEndAttributeUnchecked();
      at.WriteStartAttributeUnchecked("cellpadding");
      at.WriteStringUnchecked("0");
      at.WriteEndAttributeUnchecked();
      at.StartElementContentUnchecked();
      at.WriteStartElementUnchecked("thead");		// div#tableDiv/table/thead
      at.StartElementContentUnchecked();
      at.WriteStartElementUnchecked("tr");		// div#tableDiv/table/thead/tr
      at.StartElementContentUnchecked();
      at.WriteStartElementUnchecked("th");		// div#tableDiv/table/thead/tr/th
      at.StartElementContentUnchecked();
      at.WriteStringUnchecked("Id");
      at.WriteEndElementUnchecked("th");
      at.WriteStartElementUnchecked("th");		// div#tableDiv/table/thead/tr/th#2
      at.StartElementContentUnchecked();
      at.WriteStringUnchecked("Nazwa");
      at.WriteEndElementUnchecked("th");
      at.WriteStartElementUnchecked("th");		// div#tableDiv/table/thead/tr/th#3
      // The empty comment gives the third header cell content, so it is not written as an empty
      // element.
      at.WriteStartComment();
      at.WriteEndComment();
      at.WriteEndElementUnchecked("th");
      at.WriteEndElementUnchecked("tr");		// /div#tableDiv/table/thead/tr
      at.WriteEndElementUnchecked("thead");		// /div#tableDiv/table/thead
      at.WriteStartElementLocalName("tbody");		// div#tableDiv/table/tbody
      // au is a text tree holding classeditnote. It is built once before the loop and passed as
      // the area argument to ad for every row.
      System.Xml.XPath.XPathNavigator au = ar.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
      ElementContentIterator av = default;
      av.Create(@as, ar.GetAtomizedName(8), ar.GetAtomizedName(1));
      XPathNavigator aw = default, ax = default, ay = default, az = default, ba = default;
      while (true) {
        if (!av.MoveNext()) {
          break;
        }
        // Cells are opened without content, so the attribute written by ad attaches to the td
        // before its text.
        at.WriteStartElementLocalName("tr");		// div#tableDiv/table/tbody/tr
        at.WriteStartElementLocalName("td");		// div#tableDiv/table/tbody/tr/td
        System.Xml.Xsl.Runtime.XmlQueryRuntime bb = ar;
        XPathNavigator bc = av.Current;
        XPathNavigator bd = au;
        // StartRtfConstruction switches at to a temporary tree, so "classid=" and the id go into a
        // separate fragment, not the page. EndRtfConstruction switches at back to the page output
        // and returns that fragment. It is evaluated as an argument before ad runs, so ad writes
        // its attribute onto the open td. Example: with attribute value 7 the fragment is
        // classid=7; with no attribute it is just classid=.
        ar.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out at);
        at.WriteStringUnchecked("classid=");
        System.Xml.Xsl.Runtime.XmlQueryOutput be = at;
        aw = SyncToNavigator(aw, av.Current);
        be.WriteStringUnchecked(!aw.MoveToAttribute(ar.GetAtomizedName(3), ar.GetAtomizedName(1)) ? "" : aw.Value);
        ad(bb, bc, bd, ar.EndRtfConstruction(out at));
        // bg is taken after EndRtfConstruction has restored at, so the id text goes into the td
        // content.
        System.Xml.Xsl.Runtime.XmlQueryOutput bg = at;
        ax = SyncToNavigator(ax, av.Current);
        // The cell text is the same attribute; if it is absent, an empty string is written and the
        // cell holds only its onclick.
        bg.WriteString(!ax.MoveToAttribute(ar.GetAtomizedName(3), ar.GetAtomizedName(1)) ? "" : ax.Value);
        at.WriteEndElement();
        at.WriteStartElementLocalName("td");		// div#tableDiv/table/tbody/tr/td#2
        System.Xml.Xsl.Runtime.XmlQueryRuntime bj = ar;
        XPathNavigator bk = av.Current;
        XPathNavigator bl = au;
        ar.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out at);
        at.WriteStringUnchecked("classid=");
        System.Xml.Xsl.Runtime.XmlQueryOutput bm = at;
        ay = SyncToNavigator(ay, av.Current);
        bm.WriteStringUnchecked(!ay.MoveToAttribute(ar.GetAtomizedName(3), ar.GetAtomizedName(1)) ? "" : ay.Value);
        // The second cell gets a freshly built copy of the same classid fragment, so both cells
        // pass the same parameters to _goto, but its text comes from the attribute at index 28.
        ad(bj, bk, bl, ar.EndRtfConstruction(out at));
        System.Xml.Xsl.Runtime.XmlQueryOutput bo = at;
        az = SyncToNavigator(az, av.Current);
        bo.WriteString(!az.MoveToAttribute(ar.GetAtomizedName(28), ar.GetAtomizedName(1)) ? "" : az.Value);
        at.WriteEndElement();
        at.WriteStartElementUnchecked("td");		// div#tableDiv/table/tbody/tr/td#3
        at.StartElementContentUnchecked();
        at.WriteStartElementUnchecked("button");		// div#tableDiv/table/tbody/tr/td#3/button
        at.WriteStartAttributeUnchecked("type");
        at.WriteStringUnchecked("button");
        at.WriteEndAttributeUnchecked();
        at.WriteStartAttributeUnchecked("onclick");
        // Example: with attribute value 7 the button's onclick is _certyfikatClass(7);return
        // false; and with no attribute it becomes _certyfikatClass();return false;.
        at.WriteStringUnchecked("_certyfikatClass(");
        System.Xml.Xsl.Runtime.XmlQueryOutput bq = at;
        ba = SyncToNavigator(ba, av.Current);
        bq.WriteStringUnchecked(!ba.MoveToAttribute(ar.GetAtomizedName(3), ar.GetAtomizedName(1)) ? "" : ba.Value);
        at.WriteStringUnchecked(");return false;");
        at.WriteEndAttributeUnchecked();
        at.StartElementContentUnchecked();
        at.WriteStringUnchecked("Generuj certyfikaty");
        at.WriteEndElementUnchecked("button");
        at.WriteEndElementUnchecked("td");
        // Closes the row; after the loop, the three end calls close tbody, table and the tableDiv
        // div in that order.
        at.WriteEndElement();
      }
      at.WriteEndElement();
      at.WriteEndElementUnchecked("table");
      at.WriteEndElement();
    }
}
