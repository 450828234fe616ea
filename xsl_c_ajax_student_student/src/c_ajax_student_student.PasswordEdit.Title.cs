#pragma warning disable 1591

    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Collections;
    using System.Collections.Generic;
    
    [GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
    public static partial class c_ajax_student_student {
        
        private static void e(XmlQueryRuntime q, XPathNavigator r) {
            ElementContentIterator rootIterator = default(ElementContentIterator);
            XPathNavigator rootNavigator = default(XPathNavigator);
            ElementContentIterator rowIterator = default(ElementContentIterator);
            XPathNavigator rowNavigator = default(XPathNavigator);
            ElementContentIterator closeRootIterator = default(ElementContentIterator);
            XPathNavigator closeRootNavigator = default(XPathNavigator);
            ElementContentIterator closeRowIterator = default(ElementContentIterator);
            XPathNavigator closeRowNavigator = default(XPathNavigator);
            XmlQueryOutput s = q.Output;
            s.WriteStartElementLocalName("table");
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("adm_table_edit");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("cellpadding");
            s.WriteStringUnchecked("0");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("cellspacing");
            s.WriteStringUnchecked("0");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("thead");
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("tr");
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("th");
            s.WriteStartAttributeUnchecked("colspan");
            s.WriteStringUnchecked("2");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStringUnchecked("Zmień hasło pracownika");
            s.WriteEndElementUnchecked("th");
            s.WriteEndElementUnchecked("tr");
            s.WriteEndElementUnchecked("thead");
            s.WriteStartElementUnchecked("tbody");
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("tr");
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("td");
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("caption");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStringUnchecked("Nowe hasło");
            s.WriteEndElementUnchecked("td");
            s.WriteStartElementUnchecked("td");
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("value");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("input");
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("req adminPanel");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("type");
            s.WriteStringUnchecked("password");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("value");
            s.WriteStringUnchecked("");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("name");
            s.WriteStringUnchecked("txt_studentPassword");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("id");
            s.WriteStringUnchecked("txt_studentPassword");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteEndElementUnchecked("input");
            s.WriteEndElementUnchecked("td");
            s.WriteEndElementUnchecked("tr");
            s.WriteStartElementUnchecked("tr");
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("td");
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("caption");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStringUnchecked("Powtórz hasło");
            s.WriteEndElementUnchecked("td");
            s.WriteStartElementUnchecked("td");
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("value");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("input");
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("req adminPanel");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("type");
            s.WriteStringUnchecked("password");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("value");
            s.WriteStringUnchecked("");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("name");
            s.WriteStringUnchecked("txt_studentPasswordRe");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("id");
            s.WriteStringUnchecked("txt_studentPasswordRe");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteEndElementUnchecked("input");
            s.WriteEndElementUnchecked("td");
            s.WriteEndElementUnchecked("tr");
            s.WriteStartElementUnchecked("tr");
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("td");
            s.WriteStartAttributeUnchecked("colspan");
            s.WriteStringUnchecked("2");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("div");
            s.WriteStartAttributeUnchecked("id");
            s.WriteStringUnchecked("errorMessageP");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("adm_error_modal");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("style");
            s.WriteStringUnchecked("display:none;");
            s.WriteEndAttributeUnchecked();
            s.WriteStartComment();
            s.WriteEndComment();
            s.WriteEndElementUnchecked("div");
            s.WriteEndElementUnchecked("td");
            s.WriteEndElementUnchecked("tr");
            s.WriteEndElementUnchecked("tbody");
            s.WriteStartElementUnchecked("tfoot");
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("tr");
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("td");
            s.WriteStartAttributeUnchecked("colspan");
            s.WriteStringUnchecked("2");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("a");
            s.WriteStartAttributeUnchecked("href");
            s.WriteStringUnchecked("#");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("button");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("onclick");
            s.WriteStringUnchecked("std_StudentChangePassword($(\'#mnu_Student\'),");
            string idEmp = "";
            bool idEmpFound = false;
            rootNavigator = SyncToNavigator(rootNavigator, r);
            rootNavigator.MoveToRoot();
            rootIterator.Create(rootNavigator, q.GetAtomizedName(0), q.GetAtomizedName(1));
            while (!idEmpFound && rootIterator.MoveNext()) {
                rowIterator.Create(rootIterator.Current, q.GetAtomizedName(5), q.GetAtomizedName(1));
                while (rowIterator.MoveNext()) {
                    rowNavigator = SyncToNavigator(rowNavigator, rowIterator.Current);
                    if (rowNavigator.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1))) {
                        idEmp = rowNavigator.Value;
                        idEmpFound = true;
                        break;
                    }
                }
            }
            s.WriteStringUnchecked(idEmp);
            s.WriteStringUnchecked(");");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("span");
            s.StartElementContentUnchecked();
            s.WriteStringUnchecked("Zmień hasło");
            s.WriteEndElementUnchecked("span");
            s.WriteEndElementUnchecked("a");
            s.WriteStartElementUnchecked("a");
            s.WriteStartAttributeUnchecked("href");
            s.WriteStringUnchecked("#");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("class");
            s.WriteStringUnchecked("button");
            s.WriteEndAttributeUnchecked();
            s.WriteStartAttributeUnchecked("onclick");
            s.WriteStringUnchecked("std_StudentChangePasswordClose($(\'#mnu_Student\'),");
            string closeIdEmp = "";
            bool closeIdEmpFound = false;
            closeRootNavigator = SyncToNavigator(closeRootNavigator, r);
            closeRootNavigator.MoveToRoot();
            closeRootIterator.Create(closeRootNavigator, q.GetAtomizedName(0), q.GetAtomizedName(1));
            while (!closeIdEmpFound && closeRootIterator.MoveNext()) {
                closeRowIterator.Create(closeRootIterator.Current, q.GetAtomizedName(5), q.GetAtomizedName(1));
                while (closeRowIterator.MoveNext()) {
                    closeRowNavigator = SyncToNavigator(closeRowNavigator, closeRowIterator.Current);
                    if (closeRowNavigator.MoveToAttribute(q.GetAtomizedName(22), q.GetAtomizedName(1))) {
                        closeIdEmp = closeRowNavigator.Value;
                        closeIdEmpFound = true;
                        break;
                    }
                }
            }
            s.WriteStringUnchecked(closeIdEmp);
            s.WriteStringUnchecked(");");
            s.WriteEndAttributeUnchecked();
            s.StartElementContentUnchecked();
            s.WriteStartElementUnchecked("span");
            s.StartElementContentUnchecked();
            s.WriteStringUnchecked("Anuluj");
            s.WriteEndElementUnchecked("span");
            s.WriteEndElementUnchecked("a");
            s.WriteEndElementUnchecked("td");
            s.WriteEndElementUnchecked("tr");
            s.WriteEndElementUnchecked("tfoot");
            s.WriteEndElement();
        }
        
        private static void f(XmlQueryRuntime q, XPathNavigator r) {
            XmlQueryOutput s = q.Output;
            c_ajax_student_student.h(q, r);
        }
        
        private static void g(XmlQueryRuntime q, System.Collections.Generic.IList<XPathItem> title) {
            XmlQueryOutput s = q.Output;
            XsltLibrary __XsltLib0 = q.XsltFunctions;
            double __unonce0 = 1d;
            System.Collections.Generic.IList<XPathItem> __unonce1 = title;
            XmlQueryItemSequence __unonce2 = default(XmlQueryItemSequence);
            __unonce2 = XmlQueryItemSequence.CreateOrReuse(__unonce2, ((XPathItem)(XmlILStorageConverter.StringToAtomicValue("", 0, q))));
            if (__XsltLib0.EqualityOperator(__unonce0, __unonce1, ((System.Collections.Generic.IList<XPathItem>)(__unonce2)))) {
                s.WriteStartElementLocalName("div");
                s.WriteStartAttributeUnchecked("style");
                s.WriteStringUnchecked("text-align: center;");
                s.WriteEndAttributeUnchecked();
                s.StartElementContentUnchecked();
                s.WriteStartElementUnchecked("h2");
                s.WriteStartAttributeUnchecked("class");
                s.WriteStringUnchecked("pageTitle");
                s.WriteEndAttributeUnchecked();
                s.StartElementContentUnchecked();
                s.WriteStringUnchecked(XsltConvert.ToString(title));
                s.WriteEndElementUnchecked("h2");
                s.WriteEndElement();
                s.WriteStartElementLocalName("hr");
                s.WriteStartAttributeUnchecked("style");
                s.WriteStringUnchecked("margin: 0px 5px; padding: 0px; border-top: 1px solid #44787C;");
                s.WriteEndAttributeUnchecked();
                s.WriteEndElement();
            }
        }
    }

#pragma warning restore 1591
