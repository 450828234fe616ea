using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Collections.Generic;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class c_ajax_instructor_student
{
	static private void h(XmlQueryRuntime s, XPathNavigator t)
	{
		ElementContentIterator v = default(ElementContentIterator);
		XPathNavigator w = default(XPathNavigator);
		ElementContentIterator x = default(ElementContentIterator);
		XPathNavigator y = default(XPathNavigator);
		ElementContentIterator z = default(ElementContentIterator);
		XPathNavigator aa = default(XPathNavigator);
		ElementContentIterator ab = default(ElementContentIterator);
		XPathNavigator ac = default(XPathNavigator);
		ElementContentIterator ad = default(ElementContentIterator);
		XPathNavigator ae = default(XPathNavigator);
		ElementContentIterator af = default(ElementContentIterator);
		XPathNavigator ag = default(XPathNavigator);
		XmlQueryOutput u = s.Output;
		k(s, t);
		u.WriteStartElementLocalName("table");
		u.WriteStartAttributeUnchecked("class");
		u.WriteStringUnchecked("adm_table_list");
		u.WriteEndAttributeUnchecked();
		u.WriteStartAttributeUnchecked("cellpadding");
		u.WriteStringUnchecked("0");
		u.WriteEndAttributeUnchecked();
		u.WriteStartAttributeUnchecked("cellspacing");
		u.WriteStringUnchecked("0");
		u.WriteEndAttributeUnchecked();
		u.StartElementContentUnchecked();
		u.WriteStartElementUnchecked("tfoot");
		u.StartElementContentUnchecked();
		u.WriteStartElementUnchecked("tr");
		u.StartElementContentUnchecked();
		u.WriteStartElementUnchecked("td");
		u.StartElementContentUnchecked();
		u.WriteStartElementUnchecked("div");
		u.WriteStartAttributeUnchecked("class");
		u.WriteStringUnchecked("bottomButtons");
		u.WriteEndAttributeUnchecked();
		u.StartElementContentUnchecked();
		u.WriteStartElementUnchecked("a");
		u.WriteStartAttributeUnchecked("href");
		u.WriteStringUnchecked("#");
		u.WriteEndAttributeUnchecked();
		u.WriteStartAttributeUnchecked("class");
		u.WriteStringUnchecked("button");
		u.WriteEndAttributeUnchecked();
		u.WriteStartAttributeUnchecked("onclick");
		u.WriteStringUnchecked("adm_StudentClearStats($('#mnu_StudentAdd'),");
		XmlQueryOutput ah = u;
		w = SyncToNavigator(w, t);
		w.MoveToRoot();
		v.Create(w, s.GetAtomizedName(0), s.GetAtomizedName(1));
		string ai = "";
		bool aiFound = false;
		while (!aiFound && v.MoveNext()) {
			x.Create(v.Current, s.GetAtomizedName(5), s.GetAtomizedName(1));
			while (x.MoveNext()) {
				y = SyncToNavigator(y, x.Current);
				if (y.MoveToAttribute(s.GetAtomizedName(10), s.GetAtomizedName(1))) {
					ai = y.Value;
					aiFound = true;
					break;
				}
			}
		}
		ah.WriteStringUnchecked(ai);
		u.WriteStringUnchecked(");");
		u.WriteEndAttributeUnchecked();
		u.StartElementContentUnchecked();
		u.WriteStartElementUnchecked("span");
		u.StartElementContentUnchecked();
		u.WriteStringUnchecked("Zeruj statystykę");
		u.WriteEndElementUnchecked("span");
		u.WriteEndElementUnchecked("a");
		u.WriteStartElementUnchecked("a");
		u.WriteStartAttributeUnchecked("href");
		u.WriteStringUnchecked("#");
		u.WriteEndAttributeUnchecked();
		u.WriteStartAttributeUnchecked("class");
		u.WriteStringUnchecked("button");
		u.WriteEndAttributeUnchecked();
		u.WriteStartAttributeUnchecked("onclick");
		u.WriteStringUnchecked("adm_StudentEditPanel($('#mnu_StudentAdd'),");
		XmlQueryOutput aj = u;
		aa = SyncToNavigator(aa, t);
		aa.MoveToRoot();
		z.Create(aa, s.GetAtomizedName(0), s.GetAtomizedName(1));
		string ak = "";
		bool akFound = false;
		while (!akFound && z.MoveNext()) {
			ab.Create(z.Current, s.GetAtomizedName(5), s.GetAtomizedName(1));
			while (ab.MoveNext()) {
				ac = SyncToNavigator(ac, ab.Current);
				if (ac.MoveToAttribute(s.GetAtomizedName(10), s.GetAtomizedName(1))) {
					ak = ac.Value;
					akFound = true;
					break;
				}
			}
		}
		aj.WriteStringUnchecked(ak);
		u.WriteStringUnchecked(");");
		u.WriteEndAttributeUnchecked();
		u.StartElementContentUnchecked();
		u.WriteStartElementUnchecked("span");
		u.StartElementContentUnchecked();
		u.WriteStringUnchecked("Edycja danych");
		u.WriteEndElementUnchecked("span");
		u.WriteEndElementUnchecked("a");
		u.WriteStartElementUnchecked("a");
		u.WriteStartAttributeUnchecked("href");
		u.WriteStringUnchecked("#");
		u.WriteEndAttributeUnchecked();
		u.WriteStartAttributeUnchecked("class");
		u.WriteStringUnchecked("button");
		u.WriteEndAttributeUnchecked();
		u.WriteStartAttributeUnchecked("onclick");
		u.WriteStringUnchecked("adm_StudentList($('#mnu_StudentList'),");
		XmlQueryOutput al = u;
		ae = SyncToNavigator(ae, t);
		ae.MoveToRoot();
		ad.Create(ae, s.GetAtomizedName(0), s.GetAtomizedName(1));
		string am = "";
		bool amFound = false;
		while (!amFound && ad.MoveNext()) {
			af.Create(ad.Current, s.GetAtomizedName(8), s.GetAtomizedName(1));
			while (af.MoveNext()) {
				ag = SyncToNavigator(ag, af.Current);
				if (ag.MoveToAttribute(s.GetAtomizedName(10), s.GetAtomizedName(1))) {
					am = ag.Value;
					amFound = true;
					break;
				}
			}
		}
		al.WriteStringUnchecked(am);
		u.WriteStringUnchecked(");");
		u.WriteEndAttributeUnchecked();
		u.StartElementContentUnchecked();
		u.WriteStartElementUnchecked("span");
		u.StartElementContentUnchecked();
		u.WriteStringUnchecked("Lista pracowników");
		u.WriteEndElementUnchecked("span");
		u.WriteEndElementUnchecked("a");
		u.WriteEndElementUnchecked("div");
		u.WriteEndElementUnchecked("td");
		u.WriteEndElementUnchecked("tr");
		u.WriteEndElementUnchecked("tfoot");
		u.WriteEndElement();
	}

	static private void i(XmlQueryRuntime s)
	{
		XmlQueryOutput t = s.Output;
		t.WriteStartElementLocalName("div");
		t.StartElementContentUnchecked();
		t.WriteStringUnchecked("\n      Certyfikat został wydrukowany pomyślnie\n    ");
		t.WriteEndElement();
	}

	static private void j(XmlQueryRuntime s, IList<XPathItem> title)
	{
		XmlQueryOutput t = s.Output;
		XsltLibrary v = s.XsltFunctions;
		XmlQueryItemSequence u = default(XmlQueryItemSequence);
		u = XmlQueryItemSequence.CreateOrReuse(u, (XPathItem)XmlILStorageConverter.StringToAtomicValue("", 0, s));
		if (v.EqualityOperator(1d, title, (IList<XPathItem>)u))
		{
			t.WriteStartElementLocalName("div");
			t.WriteStartAttributeUnchecked("style");
			t.WriteStringUnchecked("text-align: center;");
			t.WriteEndAttributeUnchecked();
			t.StartElementContentUnchecked();
			t.WriteStartElementUnchecked("h2");
			t.WriteStartAttributeUnchecked("class");
			t.WriteStringUnchecked("pageTitle");
			t.WriteEndAttributeUnchecked();
			t.StartElementContentUnchecked();
			t.WriteStringUnchecked(XsltConvert.ToString(title));
			t.WriteEndElementUnchecked("h2");
			t.WriteEndElement();
			t.WriteStartElementLocalName("hr");
			t.WriteStartAttributeUnchecked("style");
			t.WriteStringUnchecked("margin: 0px 5px; padding: 0px; border-top: 1px solid #44787C;");
			t.WriteEndAttributeUnchecked();
			t.WriteEndElement();
		}
	}
}
