#pragma warning disable 1591

    using System;
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
    public static partial class c_administration {
        
        private static System.Type[] ebTypes;
        
        private static System.Xml.XPath.XPathNavigator SyncToNavigator(System.Xml.XPath.XPathNavigator ebNav, System.Xml.XPath.XPathNavigator navigatorThatHasPosition) {
            if (((ebNav != null) 
                        && ebNav.MoveTo(navigatorThatHasPosition))) {
                return ebNav;
            }
            return navigatorThatHasPosition.Clone();
        }
        
        private static void Execute(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
            Root(runtime);
        }
        
        private static void Root(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            output.WriteStartRoot();
            av(runtime, runtime.ExternalContext.DefaultDataSource);
            output.WriteEndRoot();
        }
        
        private static System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> b(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, string keyValue) {
            System.Xml.Xsl.Runtime.XmlILIndex keyIndex;
            System.Xml.Xsl.Runtime.DescendantIterator descendants = default(System.Xml.Xsl.Runtime.DescendantIterator);
            System.Xml.XPath.XPathNavigator rootNav = default(System.Xml.XPath.XPathNavigator);
            System.Xml.XPath.XPathNavigator elementNav = default(System.Xml.XPath.XPathNavigator);
            if ((false == runtime.FindIndex(context, 0, out keyIndex))) {
                System.Xml.Xsl.Runtime.XmlQueryRuntime indexOwner = runtime;
                System.Xml.XPath.XPathNavigator nav = context;
                int rootType = 0;
                System.Xml.Xsl.Runtime.XmlILIndex index = keyIndex;
                rootNav = SyncToNavigator(rootNav, context);
                rootNav.MoveToRoot();
                descendants.Create(rootNav, runtime.GetNameFilter(0), false);
                while (true) {
                    if ((false == descendants.MoveNext())) {
                        break;
                    }
                    elementNav = SyncToNavigator(elementNav, descendants.Current);
                    if (elementNav.MoveToAttribute(runtime.GetAtomizedName(10), runtime.GetAtomizedName(1))) {
                        index.Add(elementNav.Value, descendants.Current);
                        index = keyIndex;
                    }
                }
                indexOwner.AddNewIndex(nav, rootType, index);
            }
            return keyIndex.Lookup(keyValue);
        }
    }
