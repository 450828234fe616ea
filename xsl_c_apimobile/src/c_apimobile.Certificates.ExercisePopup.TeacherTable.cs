using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class c_apimobile {
	
	private static void cc(XmlQueryRuntime runtime, XPathNavigator navigator0) {
		XmlQueryOutput output = runtime.Output;
		
		XPathNavigator context = null;
		
		context = SyncToNavigator(context, navigator0);
		context.MoveToRoot();

		DescendantIterator dre = new DescendantIterator();
		dre.Create(context, runtime.GetNameFilter(1), false);
		
		if (!dre.MoveNext())
			return;
		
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
		
		XPathNavigator rowsContext = null;
		rowsContext = SyncToNavigator(rowsContext, navigator0);
		rowsContext.MoveToRoot();
		
		DescendantIterator rows = new DescendantIterator();
		rows.Create(rowsContext, runtime.GetNameFilter(1), false);
		
		XmlQueryNodeSequence certName = null;
		XPathNavigator certNameContext = null;
		XPathNavigator context0 = null;
		ElementContentIterator roots0 = new ElementContentIterator();
		ElementContentIterator groups0 = new ElementContentIterator();
		ElementContentIterator values0 = new ElementContentIterator();
		XPathNavigator context1 = null;
		ElementContentIterator roots1 = new ElementContentIterator();
		ElementContentIterator groups1 = new ElementContentIterator();
		ElementContentIterator values1 = new ElementContentIterator();
		XPathNavigator onclickContext = null;
		XPathNavigator altContext = null;
		XPathNavigator titleContext = null;
		
		while (rows.MoveNext()) {
			output.WriteStartElementUnchecked("tr");
			output.WriteStartElementLocalName("td");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("collbl");
			output.WriteEndAttributeUnchecked();
			
			h(runtime, "");
			output.WriteEndElement();
			output.WriteStartElementLocalName("td");
			output.WriteStartAttributeUnchecked("class");
			output.WriteStringUnchecked("coledt");
			output.WriteEndAttributeUnchecked();
			
			certName = XmlQueryNodeSequence.CreateOrReuse(certName);
			certNameContext = SyncToNavigator(certNameContext, rows.Current);
			if (certNameContext.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1))) {
				certName.AddClone(certNameContext);
			}
			i(runtime, certName, "Cert_Name", "text", 1d);
			output.WriteStartElementLocalName("img");
			output.WriteStartAttributeUnchecked("src");
			
			context0 = SyncToNavigator(context0, rows.Current);
			context0.MoveToRoot();
			roots0.Create(context0, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
			
			string value0 = "";
			bool found0 = false;
			while (!found0 && roots0.MoveNext()) {
				groups0.Create(roots0.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
				while (!found0 && groups0.MoveNext()) {
					values0.Create(groups0.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
					if (values0.MoveNext()) {
						value0 = values0.Current.Value;
						found0 = true;
					}
				}
			}
			output.WriteStringUnchecked(value0);
			
			context1 = SyncToNavigator(context1, rows.Current);
			context1.MoveToRoot();
			roots1.Create(context1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
			
			string value1 = "";
			bool found1 = false;
			while (!found1 && roots1.MoveNext()) {
				groups1.Create(roots1.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
				while (!found1 && groups1.MoveNext()) {
					values1.Create(groups1.Current, runtime.GetAtomizedName(18), runtime.GetAtomizedName(1));
					if (values1.MoveNext()) {
						value1 = values1.Current.Value;
						found1 = true;
					}
				}
			}
			output.WriteStringUnchecked(value1);
			output.WriteStringUnchecked("css/img/certyfikat.png");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("onclick");
			output.WriteStringUnchecked("_goto('");
			
			onclickContext = SyncToNavigator(onclickContext, rows.Current);
			output.WriteStringUnchecked(onclickContext.MoveToAttribute(runtime.GetAtomizedName(48), runtime.GetAtomizedName(1)) ? onclickContext.Value.Replace("\\", "\\\\").Replace("'", "\\'") : "");
			output.WriteStringUnchecked("');");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("alt");
			
			altContext = SyncToNavigator(altContext, rows.Current);
			output.WriteStringUnchecked(altContext.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? altContext.Value : "");
			output.WriteEndAttributeUnchecked();
			output.WriteStartAttributeUnchecked("title");
			
			titleContext = SyncToNavigator(titleContext, rows.Current);
			output.WriteStringUnchecked(titleContext.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? titleContext.Value : "");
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
			output.WriteEndElement();
			output.WriteEndElement();
			output.WriteEndElementUnchecked("tr");
		}
		output.WriteEndElement();
	}

	private static void cd(XmlQueryRuntime runtime, XPathNavigator navigator0) {
		XmlQueryOutput output = runtime.Output;
		
		AttributeIterator ate = new AttributeIterator();
		ate.Create(navigator0);
		
		while (ate.MoveNext()) {
			es(runtime, ate.Current);
		}
		output.WriteStartElementLocalName("tr");
		output.StartElementContentUnchecked();
		output.WriteStartElementUnchecked("th");
		output.StartElementContentUnchecked();
		
		{
			string prefix = navigator0.Prefix;
			string localName = navigator0.LocalName;

			output.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
		}
		output.WriteEndElementUnchecked("th");
		output.WriteStartElementLocalName("td");
		
		ContentIterator cie = new ContentIterator();
		cie.Create(navigator0);
		
		while (cie.MoveNext()) {
			es(runtime, cie.Current);
		}
		output.WriteEndElement();
		output.WriteEndElement();
	}

	private static void ce(XmlQueryRuntime runtime, XPathNavigator navigator0) {
		XmlQueryOutput output = runtime.Output;
		
		{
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
			
			{
				string prefix = navigator0.Prefix;
				string localName = navigator0.LocalName;

				output.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
			}
			output.WriteEndElementUnchecked("legend");
			output.WriteStartElementLocalName("table");
			output.WriteStartAttributeUnchecked("width");
			output.WriteStringUnchecked("100%");
			output.WriteEndAttributeUnchecked();
			
			AttributeIterator ate0 = new AttributeIterator();
			ate0.Create(navigator0);
			
			while (ate0.MoveNext()) {
				es(runtime, ate0.Current);
			}
			
			ContentIterator cie = new ContentIterator();
			cie.Create(navigator0);
			
			while (cie.MoveNext()) {
				es(runtime, cie.Current);
			}
			output.WriteEndElement();
			output.WriteEndElementUnchecked("fieldset");
			output.WriteEndElementUnchecked("td");
			output.WriteEndElement();
		}
	}

	private static void cf(XmlQueryRuntime runtime, XPathNavigator navigator0) {
		XmlQueryOutput output = runtime.Output;
		
		{
			output.WriteStartElementLocalName("tr");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("th");
			output.StartElementContentUnchecked();
			output.WriteStartElementUnchecked("em");
			output.StartElementContentUnchecked();
			
			{
				string prefix = navigator0.Prefix;
				string localName = navigator0.LocalName;

				output.WriteStringUnchecked(prefix.Length != 0 ? prefix + ":" + localName : localName);
			}
			output.WriteEndElementUnchecked("em");
			output.WriteEndElementUnchecked("th");
			output.WriteStartElementUnchecked("td");
			output.StartElementContentUnchecked();
			output.WriteStringUnchecked(navigator0.Value);
			output.WriteEndElementUnchecked("td");
			output.WriteEndElement();
		}
	}

	private static void cg(XmlQueryRuntime runtime, XPathNavigator navigator0) {
		XmlQueryOutput output = runtime.Output;
		
		XPathNavigator context0 = null;
		
		context0 = SyncToNavigator(context0, navigator0);
		context0.MoveToRoot();

		ElementContentIterator ecie = new ElementContentIterator();
		ElementContentIterator ecie0 = new ElementContentIterator();
		ElementContentIterator ecie1 = new ElementContentIterator();
		ElementContentIterator ecie2 = new ElementContentIterator();
		ecie.Create(context0, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
		
		bool was_executed = false;
		
		while (!was_executed && ecie.MoveNext()) {
			ecie0.Create(ecie.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
			
			while (!was_executed && ecie0.MoveNext()) {
				ecie1.Create(ecie0.Current, runtime.GetAtomizedName(72), runtime.GetAtomizedName(1));
				
				while (!was_executed && ecie1.MoveNext()) {
					ecie2.Create(ecie1.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
					was_executed = ecie2.MoveNext();
				}
			}
		}
		if (!was_executed)
			return;
		
		output.WriteStartElementLocalName("div");
		output.WriteStartAttributeUnchecked("id");
		output.WriteStringUnchecked("popup_exercise_numbers_select");
		output.WriteEndAttributeUnchecked();
		output.WriteStartAttributeUnchecked("class");
		output.WriteStringUnchecked("e_exercise_numbers fontexercisetitle popup_box");
		output.WriteEndAttributeUnchecked();
		output.WriteStartAttributeUnchecked("style");
		output.WriteStringUnchecked("display:none; background-color:#b0c4de;");
		output.WriteEndAttributeUnchecked();
		output.WriteStartElementLocalName("ul");
		
		XPathNavigator context1 = null;
		
		context1 = SyncToNavigator(context1, navigator0);
		context1.MoveToRoot();

		ElementContentIterator ecie3 = new ElementContentIterator();
		ElementContentIterator ecie4 = new ElementContentIterator();
		ElementContentIterator ecie5 = new ElementContentIterator();
		ElementContentIterator ecie6 = new ElementContentIterator();
		ElementContentIterator roots = new ElementContentIterator();
		ElementContentIterator groups = new ElementContentIterator();
		ElementContentIterator values = new ElementContentIterator();
		XPathNavigator context2 = null;
		XPathNavigator context3 = null;
		XPathNavigator context6 = null;
		XPathNavigator context7 = null;
		XPathNavigator context8 = null;
		XPathNavigator context9 = null;
		XPathNavigator context10 = null;
		XPathNavigator context11 = null;
		XPathNavigator context13 = null;
		
		ecie3.Create(context1, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
		
		while (ecie3.MoveNext()) {
			ecie4.Create(ecie3.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
			
			while (ecie4.MoveNext()) {
				ecie5.Create(ecie4.Current, runtime.GetAtomizedName(72), runtime.GetAtomizedName(1));
				
				while (ecie5.MoveNext()) {
					ecie6.Create(ecie5.Current, runtime.GetAtomizedName(5), runtime.GetAtomizedName(1));
					
					while (ecie6.MoveNext()) {
						XPathNavigator nodeQuery4_context = ecie6.Current;

						output.WriteStartElementLocalName("li");
						output.WriteStartAttributeUnchecked("class");
						output.WriteStringUnchecked("fontexercisetitle");
						output.WriteEndAttributeUnchecked();
						output.WriteStartAttributeUnchecked("title");
						output.WriteStringUnchecked("Ćwiczenie ");
						
						context2 = SyncToNavigator(context2, nodeQuery4_context);
						output.WriteStringUnchecked(context2.MoveToAttribute(runtime.GetAtomizedName(73), runtime.GetAtomizedName(1)) ? context2.Value : "");
						output.WriteEndAttributeUnchecked();
						output.WriteStartAttributeUnchecked("onclick");
						output.WriteStringUnchecked("javascript:loadExercise('");
						
						context3 = SyncToNavigator(context3, nodeQuery4_context);
						context3.MoveToRoot();
						roots.Create(context3, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
						
						string value = "";
						bool found = false;
						while (!found && roots.MoveNext()) {
							groups.Create(roots.Current, runtime.GetAtomizedName(16), runtime.GetAtomizedName(1));
							while (!found && groups.MoveNext()) {
								values.Create(groups.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
								if (values.MoveNext()) {
									value = values.Current.Value;
									found = true;
								}
							}
						}
						output.WriteStringUnchecked(value);
						output.WriteStringUnchecked("','");
						
						context6 = SyncToNavigator(context6, nodeQuery4_context);
						output.WriteStringUnchecked(context6.MoveToAttribute(runtime.GetAtomizedName(74), runtime.GetAtomizedName(1)) ? context6.Value : "");
						output.WriteStringUnchecked("','");
						
						context7 = SyncToNavigator(context7, nodeQuery4_context);
						output.WriteStringUnchecked(context7.MoveToAttribute(runtime.GetAtomizedName(75), runtime.GetAtomizedName(1)) ? context7.Value : "");
						output.WriteStringUnchecked("','");
						
						context8 = SyncToNavigator(context8, nodeQuery4_context);
						output.WriteStringUnchecked(context8.MoveToAttribute(runtime.GetAtomizedName(76), runtime.GetAtomizedName(1)) ? context8.Value : "");
						output.WriteStringUnchecked("','");
						
						context9 = SyncToNavigator(context9, nodeQuery4_context);
						output.WriteStringUnchecked(context9.MoveToAttribute(runtime.GetAtomizedName(77), runtime.GetAtomizedName(1)) ? context9.Value : "");
						output.WriteStringUnchecked("',");
						
						context10 = SyncToNavigator(context10, nodeQuery4_context);
						output.WriteStringUnchecked(context10.MoveToAttribute(runtime.GetAtomizedName(78), runtime.GetAtomizedName(1)) ? context10.Value : "");
						output.WriteStringUnchecked(")");
						output.WriteEndAttributeUnchecked();
						
						context11 = SyncToNavigator(context11, nodeQuery4_context);
						if (context11.MoveToAttribute(runtime.GetAtomizedName(79), 
						runtime.GetAtomizedName(1)) && XsltConvert.ToDouble(context11.Value) == 1d) {
							output.WriteStartAttributeUnchecked("class");
							output.WriteStringUnchecked("fontexercisetitle e_exercise_number_sel");
							output.WriteEndAttributeUnchecked();
						}
						output.StartElementContentUnchecked();
						
						context13 = SyncToNavigator(context13, nodeQuery4_context);
						output.WriteStringUnchecked(context13.MoveToAttribute(runtime.GetAtomizedName(73), runtime.GetAtomizedName(1)) ? context13.Value : "");
						output.WriteEndElement();
					}
				}
			}
		}
		output.WriteEndElement();
		output.WriteEndElement();
	}

	private static void ch(XmlQueryRuntime runtime, XPathNavigator navigator0, double p__readonly__, double p__isadmin__, double p__isstudent__, double p__ispassword__) {
		XmlQueryOutput output = runtime.Output;
		
		{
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
			
			g(runtime, "Dane nauczyciela");
			output.WriteEndElement();
			output.WriteEndElementUnchecked("tr");
			
			{
				output.WriteStartElementUnchecked("tr");
				output.WriteStartElementLocalName("td");
				output.WriteStartAttributeUnchecked("class");
				output.WriteStringUnchecked("collbl");
				output.WriteEndAttributeUnchecked();
				
				h(runtime, "");
				output.WriteEndElement();
				output.WriteStartElementLocalName("td");
				output.WriteStartAttributeUnchecked("class");
				output.WriteStringUnchecked("coledt");
				output.WriteEndAttributeUnchecked();
				
				XmlQueryNodeSequence title = null;
				title = XmlQueryNodeSequence.CreateOrReuse(title);
				XPathNavigator titleContext = null;
				titleContext = SyncToNavigator(titleContext, navigator0);
				if (titleContext.MoveToAttribute(runtime.GetAtomizedName(31), runtime.GetAtomizedName(1))) {
					title.AddClone(titleContext);
				}
				i(runtime, title, "Instructor_Title", "text", p__readonly__);
				output.WriteEndElement();
				output.WriteEndElementUnchecked("tr");
				output.WriteStartElementUnchecked("tr");
				output.WriteStartElementLocalName("td");
				
				h(runtime, "");
				output.WriteEndElement();
				output.WriteStartElementLocalName("td");
				
				XmlQueryNodeSequence forename = null;
				forename = XmlQueryNodeSequence.CreateOrReuse(forename);
				XPathNavigator forenameContext = null;
				forenameContext = SyncToNavigator(forenameContext, navigator0);
				if (forenameContext.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
					forename.AddClone(forenameContext);
				}
				i(runtime, forename, "Instructor_Forename", "text", p__readonly__);
				output.WriteEndElement();
				output.WriteEndElementUnchecked("tr");
				output.WriteStartElementUnchecked("tr");
				output.WriteStartElementLocalName("td");
				
				h(runtime, "");
				output.WriteEndElement();
				output.WriteStartElementLocalName("td");
				
				XmlQueryNodeSequence surename = null;
				surename = XmlQueryNodeSequence.CreateOrReuse(surename);
				XPathNavigator surenameContext = null;
				surenameContext = SyncToNavigator(surenameContext, navigator0);
				if (surenameContext.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1))) {
					surename.AddClone(surenameContext);
				}
				i(runtime, surename, "Instructor_Surename", "text", p__readonly__);
				output.WriteEndElement();
				output.WriteEndElementUnchecked("tr");
				
				XmlQueryNodeSequence email = null;
				XPathNavigator emailContext = null;
				XmlQueryNodeSequence tel = null;
				XPathNavigator telContext = null;
				XmlQueryItemSequence password = null;
				XmlQueryItemSequence passwordRe = null;
				
				if (p__isstudent__ == 0d) {
					output.WriteStartElementUnchecked("tr");
					output.WriteStartElementLocalName("td");
					
					h(runtime, "");
					output.WriteEndElement();
					output.WriteStartElementLocalName("td");
					
					email = XmlQueryNodeSequence.CreateOrReuse(email);
					emailContext = SyncToNavigator(emailContext, navigator0);
					if (emailContext.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
						email.AddClone(emailContext);
					}
					i(runtime, email, "Instructor_Email", "text", p__readonly__);
					output.WriteEndElement();
					output.WriteEndElementUnchecked("tr");
					output.WriteStartElementUnchecked("tr");
					output.WriteStartElementLocalName("td");
					
					h(runtime, "");
					output.WriteEndElement();
					output.WriteStartElementLocalName("td");
					
					tel = XmlQueryNodeSequence.CreateOrReuse(tel);
					telContext = SyncToNavigator(telContext, navigator0);
					if (telContext.MoveToAttribute(runtime.GetAtomizedName(35), runtime.GetAtomizedName(1))) {
						tel.AddClone(telContext);
					}
					i(runtime, tel, "Instructor_Tel", "text", p__readonly__);
					output.WriteEndElement();
					output.WriteEndElementUnchecked("tr");
					
					if (p__ispassword__ == 1d) {
						output.WriteStartElementUnchecked("tr");
						output.WriteStartElementLocalName("td");
						
						h(runtime, "");
						output.WriteEndElement();
						output.WriteStartElementLocalName("td");
						
						password = XmlQueryItemSequence.CreateOrReuse(password, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
						i(runtime, password, "Instructor_Password", "password", 0d);
						output.WriteEndElement();
						output.WriteEndElementUnchecked("tr");
						output.WriteStartElementUnchecked("tr");
						output.WriteStartElementLocalName("td");
						
						h(runtime, "");
						output.WriteEndElement();
						output.WriteStartElementLocalName("td");
						
						passwordRe = XmlQueryItemSequence.CreateOrReuse(passwordRe, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
						i(runtime, passwordRe, "Instructor_PasswordRe", "password", 0d);
						output.WriteEndElement();
						output.WriteEndElementUnchecked("tr");
					}
				}
				output.WriteEndElement();
			}
		}
	}
}
