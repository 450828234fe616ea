using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class c_learning {
    private static System.Type[] ebTypes;
    private static System.Xml.XPath.XPathNavigator SyncToNavigator(System.Xml.XPath.XPathNavigator navigatorThis, System.Xml.XPath.XPathNavigator navigatorThat) {
        if (navigatorThis != null && navigatorThis.MoveTo(navigatorThat)) {
            return navigatorThis;
        }
        return navigatorThat.Clone();
    }

    private static void Execute(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        Root(runtime);
    }

    private static void Root(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartRoot();
        aq(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }
}
