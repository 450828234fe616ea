/*
 * Writes an HTML list table into the output of the query runtime u: a fixed header row, then one
 * body row for each element reached from the document root of v along the element path named by
 * atomized names 0, 10 and 5. ClassListTemplate is the only method, and it writes through u.Output
 * in strict document order. Each element's attributes are written before its content starts, and
 * each element is closed before its next sibling opens. Body cells take their text from attributes
 * 11 and 6 of the row's element, and every action link passes attribute 11 to its script call.
 * Every image source joins two values found from the document root with a fixed image path.
 */
#pragma warning disable 1591

using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_ajax_instructor_class {
    /// <summary>
    /// Takes the query runtime u, which supplies the output writer and the atomized names, and a
    /// context navigator v. v only fixes which document is searched, because every lookup first
    /// moves to its root; the rows come from that root, not from the node v points at. Nothing is
    /// returned; all results go to u.Output. Atomized name 1 is passed as the namespace of every
    /// element and attribute lookup, so u's name table must have matching entries at every index
    /// used here.
    /// </summary>
    private static void ClassListTemplate(XmlQueryRuntime u, XPathNavigator v) {
        // Each lookup in the method has its own iterator and navigator slot, and no slot is shared
        // between two lookups. The iterators start as default values and are set up by Create
        // before each use. Each navigator slot is passed into SyncToNavigator and reassigned from
        // its result before it is read.
        ElementContentIterator x = default(ElementContentIterator);
        XPathNavigator y = default(XPathNavigator);
        ElementContentIterator z = default(ElementContentIterator);
        ElementContentIterator aa = default(ElementContentIterator);
        ElementContentIterator ab = default(ElementContentIterator);
        XPathNavigator ac = default(XPathNavigator);
        ElementContentIterator ad = default(ElementContentIterator);
        ElementContentIterator ae = default(ElementContentIterator);
        ElementContentIterator af = default(ElementContentIterator);
        XPathNavigator ag = default(XPathNavigator);
        ElementContentIterator ah = default(ElementContentIterator);
        ElementContentIterator ai = default(ElementContentIterator);
        XPathNavigator aj = default(XPathNavigator);
        XPathNavigator ak = default(XPathNavigator);
        XPathNavigator al = default(XPathNavigator);
        ElementContentIterator am = default(ElementContentIterator);
        XPathNavigator an = default(XPathNavigator);
        ElementContentIterator ao = default(ElementContentIterator);
        ElementContentIterator ap = default(ElementContentIterator);
        ElementContentIterator aq = default(ElementContentIterator);
        XPathNavigator ar = default(XPathNavigator);
        ElementContentIterator @as = default(ElementContentIterator);
        ElementContentIterator at = default(ElementContentIterator);
        XPathNavigator au = default(XPathNavigator);
        ElementContentIterator av = default(ElementContentIterator);
        XPathNavigator aw = default(XPathNavigator);
        ElementContentIterator ax = default(ElementContentIterator);
        ElementContentIterator ay = default(ElementContentIterator);
        ElementContentIterator az = default(ElementContentIterator);
        XPathNavigator ba = default(XPathNavigator);
        ElementContentIterator bb = default(ElementContentIterator);
        ElementContentIterator bc = default(ElementContentIterator);
        XPathNavigator bd = default(XPathNavigator);
        ElementContentIterator be = default(ElementContentIterator);
        XPathNavigator bf = default(XPathNavigator);
        ElementContentIterator bg = default(ElementContentIterator);
        ElementContentIterator bh = default(ElementContentIterator);
        ElementContentIterator bi = default(ElementContentIterator);
        XPathNavigator bj = default(XPathNavigator);
        ElementContentIterator bk = default(ElementContentIterator);
        ElementContentIterator bl = default(ElementContentIterator);
        XPathNavigator bm = default(XPathNavigator);
        ElementContentIterator bn = default(ElementContentIterator);
        XPathNavigator bo = default(XPathNavigator);
        ElementContentIterator bp = default(ElementContentIterator);
        ElementContentIterator bq = default(ElementContentIterator);
        ElementContentIterator br = default(ElementContentIterator);
        XPathNavigator bs = default(XPathNavigator);
        ElementContentIterator bt = default(ElementContentIterator);
        ElementContentIterator bu = default(ElementContentIterator);
        XPathNavigator bv = default(XPathNavigator);
        ElementContentIterator bw = default(ElementContentIterator);
        XPathNavigator bx = default(XPathNavigator);
        ElementContentIterator by = default(ElementContentIterator);
        ElementContentIterator bz = default(ElementContentIterator);
        ElementContentIterator ca = default(ElementContentIterator);
        XPathNavigator cb = default(XPathNavigator);
        ElementContentIterator cc = default(ElementContentIterator);
        ElementContentIterator cd = default(ElementContentIterator);
        XPathNavigator ce = default(XPathNavigator);
        ElementContentIterator cf = default(ElementContentIterator);
        XPathNavigator cg = default(XPathNavigator);
        ElementContentIterator ch = default(ElementContentIterator);
        ElementContentIterator ci = default(ElementContentIterator);
        ElementContentIterator cj = default(ElementContentIterator);
        XPathNavigator ck = default(XPathNavigator);
        ElementContentIterator cl = default(ElementContentIterator);
        ElementContentIterator cm = default(ElementContentIterator);
        // Every later output variable (cn, cp, cr and so on) is assigned from w, so writes through
        // them land in the same stream at the current position, between the surrounding attribute
        // start and end calls.
        XmlQueryOutput w = u.Output;
        // The table's class, cellpadding and cellspacing attributes must all be written before
        // StartElementContentUnchecked. No attribute can be added once element content has
        // started.
        w.WriteStartElementLocalName("table");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("adm_table_list");
        w.WriteEndAttributeUnchecked();
        w.WriteStartAttributeUnchecked("cellpadding");
        w.WriteStringUnchecked("0");
        w.WriteEndAttributeUnchecked();
        w.WriteStartAttributeUnchecked("cellspacing");
        w.WriteStringUnchecked("0");
        w.WriteEndAttributeUnchecked();
        w.StartElementContentUnchecked();
        // The header row has three cells, in the same order as the three body cells written for
        // each row: the attribute 11 text, the attribute 6 text and the action links.
        w.WriteStartElementUnchecked("thead");
        w.StartElementContentUnchecked();
        w.WriteStartElementUnchecked("tr");
        w.StartElementContentUnchecked();
        w.WriteStartElementUnchecked("th");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("right");
        w.WriteEndAttributeUnchecked();
        w.StartElementContentUnchecked();
        w.WriteStringUnchecked("ID");
        w.WriteEndElementUnchecked("th");
        w.WriteStartElementUnchecked("th");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("right");
        w.WriteEndAttributeUnchecked();
        w.StartElementContentUnchecked();
        w.WriteStringUnchecked("Nazwa");
        w.WriteEndElementUnchecked("th");
        w.WriteStartElementUnchecked("th");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("navigator");
        w.WriteEndAttributeUnchecked();
        w.StartElementContentUnchecked();
        // The header link differs from the row links: its onclick passes the '#mnu_ClassList'
        // selector and the literal 1, not a value read from the document.
        w.WriteStartElementUnchecked("a");
        w.WriteStartAttributeUnchecked("href");
        w.WriteStringUnchecked("#");
        w.WriteEndAttributeUnchecked();
        w.WriteStartAttributeUnchecked("onclick");
        w.WriteStringUnchecked("adm_ClassAddPanel($(\'#mnu_ClassList\'),1);");
        w.WriteEndAttributeUnchecked();
        w.StartElementContentUnchecked();
        w.WriteStartElementUnchecked("img");
        w.WriteStartAttributeUnchecked("class");
        w.WriteStringUnchecked("img");
        w.WriteEndAttributeUnchecked();
        // The src value is built from three writes inside this one attribute: the first value
        // found through names 0, 7 and 8, then the first value found through names 0, 7 and 9,
        // then a fixed image path.
        w.WriteStartAttributeUnchecked("src");
        XmlQueryOutput cn = w;
        // The navigator is synced to v and then moved to the root, so this lookup gives the same
        // result wherever v points in the same document.
        y = SyncToNavigator(y, v);
        y.MoveToRoot();
        // The search runs over the name 0 children of the root, then their name 7 children, and
        // takes the first name 8 child found. The co == null test in both loop conditions stops
        // all iteration as soon as a value is found, so the first match in document order wins. A
        // name 7 element with no name 8 child is passed over, and the search moves on to the next
        // one.
        x.Create(y, u.GetAtomizedName(0), u.GetAtomizedName(1));
        string co = null;
        while (co == null && x.MoveNext()) {
            z.Create(x.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
            while (co == null && z.MoveNext()) {
                aa.Create(z.Current, u.GetAtomizedName(8), u.GetAtomizedName(1));
                if (aa.MoveNext()) {
                    co = aa.Current.Value;
                }
            }
        }
        // If no name 0, name 7 or name 8 element exists along the path, co stays null and an empty
        // string is written, so the src attribute simply starts with the next part.
        cn.WriteStringUnchecked(co ?? "");
        XmlQueryOutput cp = w;
        ac = SyncToNavigator(ac, v);
        ac.MoveToRoot();
        // The name 9 search has the same shape as the name 8 search but runs on its own, so its
        // value may come from a different name 7 element than the name 8 value did. If nothing
        // matches, it also adds an empty string.
        ab.Create(ac, u.GetAtomizedName(0), u.GetAtomizedName(1));
        string cq = null;
        while (cq == null && ab.MoveNext()) {
            ad.Create(ab.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
            while (cq == null && ad.MoveNext()) {
                ae.Create(ad.Current, u.GetAtomizedName(9), u.GetAtomizedName(1));
                if (ae.MoveNext()) {
                    cq = ae.Current.Value;
                }
            }
        }
        cp.WriteStringUnchecked(cq ?? "");
        // The fixed path comes after both looked-up parts. If they were "p" and "q", the src would
        // be "pqcss/img/group_add.png"; if both are missing, it is just "css/img/group_add.png".
        w.WriteStringUnchecked("css/img/group_add.png");
        w.WriteEndAttributeUnchecked();
        w.WriteStartAttributeUnchecked("title");
        w.WriteStringUnchecked("Dodaj klasę");
        w.WriteEndAttributeUnchecked();
        w.WriteStartAttributeUnchecked("alt");
        w.WriteStringUnchecked("Dodaj klasę");
        w.WriteEndAttributeUnchecked();
        // The img gets no content: content is started and the element is closed at once, so it is
        // written as an empty element that carries only attributes.
        w.StartElementContentUnchecked();
        w.WriteEndElementUnchecked("img");
        w.WriteEndElementUnchecked("a");
        w.WriteEndElementUnchecked("th");
        w.WriteEndElementUnchecked("tr");
        // thead is closed before tbody opens; the two sections are siblings inside the table.
        w.WriteEndElementUnchecked("thead");
        // tbody is always written, even when no element matches the row path. In that case the
        // table ends up with the header and an empty body.
        w.WriteStartElementLocalName("tbody");
        ag = SyncToNavigator(ag, v);
        ag.MoveToRoot();
        // Rows come from three nested iterations: the name 0 children of the root, their name 10
        // children, then the name 5 children of each of those. Every name 5 element reached
        // produces exactly one row, in document order within each parent. An element that matches
        // twice through different parents gives two rows.
        af.Create(ag, u.GetAtomizedName(0), u.GetAtomizedName(1));
        while (af.MoveNext()) {
            ah.Create(af.Current, u.GetAtomizedName(10), u.GetAtomizedName(1));
            while (ah.MoveNext()) {
                ai.Create(ah.Current, u.GetAtomizedName(5), u.GetAtomizedName(1));
                while (ai.MoveNext()) {
                    // This tr is closed by the plain WriteEndElement at the end of the loop body,
                    // so each pass opens and closes exactly one row.
                    w.WriteStartElementLocalName("tr");
                    w.StartElementContentUnchecked();
                    w.WriteStartElementUnchecked("td");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("right");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    XmlQueryOutput cr = w;
                    // Each attribute read syncs a navigator to the row element first, because
                    // MoveToAttribute moves that navigator onto the attribute. If attribute 11 is
                    // missing, MoveToAttribute returns false and the cell is written empty, not
                    // skipped, so the columns still line up.
                    aj = SyncToNavigator(aj, ai.Current);
                    cr.WriteStringUnchecked((!aj.MoveToAttribute(u.GetAtomizedName(11), u.GetAtomizedName(1)) ? "" : aj.Value));
                    w.WriteEndElementUnchecked("td");
                    w.WriteStartElementUnchecked("td");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("right");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    XmlQueryOutput ct = w;
                    ak = SyncToNavigator(ak, ai.Current);
                    // The second cell reads attribute 6 the same way; a row element without it
                    // gets an empty cell.
                    ct.WriteStringUnchecked((!ak.MoveToAttribute(u.GetAtomizedName(6), u.GetAtomizedName(1)) ? "" : ak.Value));
                    w.WriteEndElementUnchecked("td");
                    w.WriteStartElementUnchecked("td");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("navigator");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteStartElementUnchecked("a");
                    w.WriteStartAttributeUnchecked("href");
                    w.WriteStringUnchecked("#");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("onclick");
                    // The onclick value is written in three pieces: the call prefix, the row's
                    // attribute 11 value, then ");". For an attribute value of 42 the result is
                    // adm_StudentList($('#mnu_ClassAdd'),42); and with no attribute 11 it becomes
                    // adm_StudentList($('#mnu_ClassAdd'),);
                    w.WriteStringUnchecked("adm_StudentList($(\'#mnu_ClassAdd\'),");
                    XmlQueryOutput cv = w;
                    al = SyncToNavigator(al, ai.Current);
                    cv.WriteStringUnchecked((!al.MoveToAttribute(u.GetAtomizedName(11), u.GetAtomizedName(1)) ? "" : al.Value));
                    w.WriteStringUnchecked(");");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteStartElementUnchecked("img");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("img");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("alt");
                    w.WriteStringUnchecked("Pracownicy");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("title");
                    w.WriteStringUnchecked("Pracownicy");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("src");
                    XmlQueryOutput cx = w;
                    // The image prefix lookups run again for every link of every row, and each one
                    // starts from the root. For the same document they give the same two values
                    // each time, so one row costs twelve root searches.
                    an = SyncToNavigator(an, ai.Current);
                    an.MoveToRoot();
                    am.Create(an, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string cy = null;
                    while (cy == null && am.MoveNext()) {
                        ao.Create(am.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (cy == null && ao.MoveNext()) {
                            ap.Create(ao.Current, u.GetAtomizedName(8), u.GetAtomizedName(1));
                            if (ap.MoveNext()) {
                                cy = ap.Current.Value;
                            }
                        }
                    }
                    // As in the header, a missing name 8 value adds nothing, and the image path
                    // starts with the name 9 value or the fixed path.
                    cx.WriteStringUnchecked(cy ?? "");
                    XmlQueryOutput cz = w;
                    ar = SyncToNavigator(ar, ai.Current);
                    ar.MoveToRoot();
                    aq.Create(ar, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string da = null;
                    while (da == null && aq.MoveNext()) {
                        @as.Create(aq.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (da == null && @as.MoveNext()) {
                            at.Create(@as.Current, u.GetAtomizedName(9), u.GetAtomizedName(1));
                            if (at.MoveNext()) {
                                da = at.Current.Value;
                            }
                        }
                    }
                    cz.WriteStringUnchecked(da ?? "");
                    // Each link pairs its image with its own script function; here the pair is
                    // group.png and adm_StudentList.
                    w.WriteStringUnchecked("css/img/group.png");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteEndElementUnchecked("img");
                    w.WriteEndElementUnchecked("a");
                    // The second link has the same layout as the first: a '#' href, an onclick
                    // that passes attribute 11 to a script function, and an img whose src uses the
                    // same two prefixes. Only the function, the label text and the image file
                    // differ.
                    w.WriteStartElementUnchecked("a");
                    w.WriteStartAttributeUnchecked("href");
                    w.WriteStringUnchecked("#");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("onclick");
                    w.WriteStringUnchecked("adm_ClassStatsPanel($(\'#mnu_ClassAdd\'),");
                    XmlQueryOutput db = w;
                    au = SyncToNavigator(au, ai.Current);
                    db.WriteStringUnchecked((!au.MoveToAttribute(u.GetAtomizedName(11), u.GetAtomizedName(1)) ? "" : au.Value));
                    w.WriteStringUnchecked(");");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteStartElementUnchecked("img");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("img");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("alt");
                    w.WriteStringUnchecked("Statystyka");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("title");
                    w.WriteStringUnchecked("Statystyka");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("src");
                    XmlQueryOutput dd = w;
                    aw = SyncToNavigator(aw, ai.Current);
                    aw.MoveToRoot();
                    av.Create(aw, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string de = null;
                    while (de == null && av.MoveNext()) {
                        ax.Create(av.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (de == null && ax.MoveNext()) {
                            ay.Create(ax.Current, u.GetAtomizedName(8), u.GetAtomizedName(1));
                            if (ay.MoveNext()) {
                                de = ay.Current.Value;
                            }
                        }
                    }
                    // The statistics image uses the same name 8 and name 9 prefix lookups as every
                    // other image in the row.
                    dd.WriteStringUnchecked(de ?? "");
                    XmlQueryOutput df = w;
                    ba = SyncToNavigator(ba, ai.Current);
                    ba.MoveToRoot();
                    az.Create(ba, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string dg = null;
                    while (dg == null && az.MoveNext()) {
                        bb.Create(az.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (dg == null && bb.MoveNext()) {
                            bc.Create(bb.Current, u.GetAtomizedName(9), u.GetAtomizedName(1));
                            if (bc.MoveNext()) {
                                dg = bc.Current.Value;
                            }
                        }
                    }
                    df.WriteStringUnchecked(dg ?? "");
                    w.WriteStringUnchecked("css/img/stats.png");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteEndElementUnchecked("img");
                    w.WriteEndElementUnchecked("a");
                    // The third link calls adm_ClassResultPanel with attribute 11 of the same row
                    // element; a missing attribute gives an empty argument, as in the other links.
                    w.WriteStartElementUnchecked("a");
                    w.WriteStartAttributeUnchecked("href");
                    w.WriteStringUnchecked("#");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("onclick");
                    w.WriteStringUnchecked("adm_ClassResultPanel($(\'#mnu_ClassAdd\'),");
                    XmlQueryOutput dh = w;
                    bd = SyncToNavigator(bd, ai.Current);
                    dh.WriteStringUnchecked((!bd.MoveToAttribute(u.GetAtomizedName(11), u.GetAtomizedName(1)) ? "" : bd.Value));
                    w.WriteStringUnchecked(");");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteStartElementUnchecked("img");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("img");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("alt");
                    w.WriteStringUnchecked("Zestawienie wyników");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("title");
                    w.WriteStringUnchecked("Zestawienie wyników");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("src");
                    XmlQueryOutput dj = w;
                    bf = SyncToNavigator(bf, ai.Current);
                    bf.MoveToRoot();
                    be.Create(bf, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string dk = null;
                    while (dk == null && be.MoveNext()) {
                        bg.Create(be.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (dk == null && bg.MoveNext()) {
                            bh.Create(bg.Current, u.GetAtomizedName(8), u.GetAtomizedName(1));
                            if (bh.MoveNext()) {
                                dk = bh.Current.Value;
                            }
                        }
                    }
                    dj.WriteStringUnchecked(dk ?? "");
                    XmlQueryOutput dl = w;
                    bj = SyncToNavigator(bj, ai.Current);
                    bj.MoveToRoot();
                    bi.Create(bj, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string dm = null;
                    while (dm == null && bi.MoveNext()) {
                        bk.Create(bi.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (dm == null && bk.MoveNext()) {
                            bl.Create(bk.Current, u.GetAtomizedName(9), u.GetAtomizedName(1));
                            if (bl.MoveNext()) {
                                dm = bl.Current.Value;
                            }
                        }
                    }
                    dl.WriteStringUnchecked(dm ?? "");
                    w.WriteStringUnchecked("css/img/spread_sheet_24_24.png");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteEndElementUnchecked("img");
                    w.WriteEndElementUnchecked("a");
                    // The fourth link calls adm_ClassEditPanelA in the same way and uses the
                    // achievement image.
                    w.WriteStartElementUnchecked("a");
                    w.WriteStartAttributeUnchecked("href");
                    w.WriteStringUnchecked("#");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("onclick");
                    w.WriteStringUnchecked("adm_ClassEditPanelA($(\'#mnu_ClassAdd\'),");
                    XmlQueryOutput dn = w;
                    bm = SyncToNavigator(bm, ai.Current);
                    dn.WriteStringUnchecked((!bm.MoveToAttribute(u.GetAtomizedName(11), u.GetAtomizedName(1)) ? "" : bm.Value));
                    w.WriteStringUnchecked(");");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteStartElementUnchecked("img");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("img");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("alt");
                    w.WriteStringUnchecked("Edycja oceny");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("title");
                    w.WriteStringUnchecked("Edycja oceny");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("src");
                    XmlQueryOutput dp = w;
                    bo = SyncToNavigator(bo, ai.Current);
                    bo.MoveToRoot();
                    bn.Create(bo, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string dq = null;
                    while (dq == null && bn.MoveNext()) {
                        bp.Create(bn.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (dq == null && bp.MoveNext()) {
                            bq.Create(bp.Current, u.GetAtomizedName(8), u.GetAtomizedName(1));
                            if (bq.MoveNext()) {
                                dq = bq.Current.Value;
                            }
                        }
                    }
                    dp.WriteStringUnchecked(dq ?? "");
                    XmlQueryOutput dr = w;
                    bs = SyncToNavigator(bs, ai.Current);
                    bs.MoveToRoot();
                    br.Create(bs, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string ds = null;
                    while (ds == null && br.MoveNext()) {
                        bt.Create(br.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (ds == null && bt.MoveNext()) {
                            bu.Create(bt.Current, u.GetAtomizedName(9), u.GetAtomizedName(1));
                            if (bu.MoveNext()) {
                                ds = bu.Current.Value;
                            }
                        }
                    }
                    dr.WriteStringUnchecked(ds ?? "");
                    w.WriteStringUnchecked("css/img/achievement_32.png");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteEndElementUnchecked("img");
                    w.WriteEndElementUnchecked("a");
                    // The fifth link calls adm_ClassEditPanelB in the same way and uses the
                    // schedule image.
                    w.WriteStartElementUnchecked("a");
                    w.WriteStartAttributeUnchecked("href");
                    w.WriteStringUnchecked("#");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("onclick");
                    w.WriteStringUnchecked("adm_ClassEditPanelB($(\'#mnu_ClassAdd\'),");
                    XmlQueryOutput dt = w;
                    bv = SyncToNavigator(bv, ai.Current);
                    dt.WriteStringUnchecked((!bv.MoveToAttribute(u.GetAtomizedName(11), u.GetAtomizedName(1)) ? "" : bv.Value));
                    w.WriteStringUnchecked(");");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteStartElementUnchecked("img");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("img");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("alt");
                    w.WriteStringUnchecked("Edycja planu nauczania");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("title");
                    w.WriteStringUnchecked("Edycja planu nauczania");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("src");
                    XmlQueryOutput dv = w;
                    bx = SyncToNavigator(bx, ai.Current);
                    bx.MoveToRoot();
                    bw.Create(bx, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string dw = null;
                    while (dw == null && bw.MoveNext()) {
                        by.Create(bw.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (dw == null && by.MoveNext()) {
                            bz.Create(by.Current, u.GetAtomizedName(8), u.GetAtomizedName(1));
                            if (bz.MoveNext()) {
                                dw = bz.Current.Value;
                            }
                        }
                    }
                    dv.WriteStringUnchecked(dw ?? "");
                    XmlQueryOutput dx = w;
                    cb = SyncToNavigator(cb, ai.Current);
                    cb.MoveToRoot();
                    ca.Create(cb, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string dy = null;
                    while (dy == null && ca.MoveNext()) {
                        cc.Create(ca.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (dy == null && cc.MoveNext()) {
                            cd.Create(cc.Current, u.GetAtomizedName(9), u.GetAtomizedName(1));
                            if (cd.MoveNext()) {
                                dy = cd.Current.Value;
                            }
                        }
                    }
                    dx.WriteStringUnchecked(dy ?? "");
                    w.WriteStringUnchecked("css/img/schedule_32.png");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteEndElementUnchecked("img");
                    w.WriteEndElementUnchecked("a");
                    // The last link calls adm_ClassRemovePanel, again with attribute 11 as its
                    // only value from the row, and uses the group_delete image.
                    w.WriteStartElementUnchecked("a");
                    w.WriteStartAttributeUnchecked("href");
                    w.WriteStringUnchecked("#");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("onclick");
                    w.WriteStringUnchecked("adm_ClassRemovePanel($(\'#mnu_ClassAdd\'),");
                    XmlQueryOutput dz = w;
                    ce = SyncToNavigator(ce, ai.Current);
                    dz.WriteStringUnchecked((!ce.MoveToAttribute(u.GetAtomizedName(11), u.GetAtomizedName(1)) ? "" : ce.Value));
                    w.WriteStringUnchecked(");");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteStartElementUnchecked("img");
                    w.WriteStartAttributeUnchecked("class");
                    w.WriteStringUnchecked("img");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("alt");
                    w.WriteStringUnchecked("Usuń");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("title");
                    w.WriteStringUnchecked("Usuń");
                    w.WriteEndAttributeUnchecked();
                    w.WriteStartAttributeUnchecked("src");
                    XmlQueryOutput eb = w;
                    cg = SyncToNavigator(cg, ai.Current);
                    cg.MoveToRoot();
                    cf.Create(cg, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string ec = null;
                    while (ec == null && cf.MoveNext()) {
                        ch.Create(cf.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (ec == null && ch.MoveNext()) {
                            ci.Create(ch.Current, u.GetAtomizedName(8), u.GetAtomizedName(1));
                            if (ci.MoveNext()) {
                                ec = ci.Current.Value;
                            }
                        }
                    }
                    // The last prefix pair of the row also falls back to empty strings when the
                    // name 8 or name 9 path is absent.
                    eb.WriteStringUnchecked(ec ?? "");
                    XmlQueryOutput ed = w;
                    ck = SyncToNavigator(ck, ai.Current);
                    ck.MoveToRoot();
                    cj.Create(ck, u.GetAtomizedName(0), u.GetAtomizedName(1));
                    string ee = null;
                    while (ee == null && cj.MoveNext()) {
                        cl.Create(cj.Current, u.GetAtomizedName(7), u.GetAtomizedName(1));
                        while (ee == null && cl.MoveNext()) {
                            cm.Create(cl.Current, u.GetAtomizedName(9), u.GetAtomizedName(1));
                            if (cm.MoveNext()) {
                                ee = cm.Current.Value;
                            }
                        }
                    }
                    ed.WriteStringUnchecked(ee ?? "");
                    w.WriteStringUnchecked("css/img/group_delete.png");
                    w.WriteEndAttributeUnchecked();
                    w.StartElementContentUnchecked();
                    w.WriteEndElementUnchecked("img");
                    w.WriteEndElementUnchecked("a");
                    // All six links sit inside this one third cell; it closes only after the last
                    // img and anchor are closed.
                    w.WriteEndElementUnchecked("td");
                    // Closes the tr opened at the top of the loop body. The tr was opened with
                    // WriteStartElementLocalName, so it is closed with the unnamed
                    // WriteEndElement.
                    w.WriteEndElement();
                }
            }
        }
        // Closes tbody; it must come after the row loops end, or later rows would fall outside the
        // body.
        w.WriteEndElement();
        // Closes the table opened at the start; the two closing calls must stay in this order to
        // match the open tbody and table.
        w.WriteEndElement();
    }
}
#pragma warning restore 1591
