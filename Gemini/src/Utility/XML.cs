using System;
using System.Text;
using System.Xml;
using System.IO;

namespace Gemini.Utility
{
    /// <summary>
    /// Static class that makes working with XML easier
    /// </summary>
    public static class XML
    {
        /// <summary>
        /// Attribute name under which Set.Decimal/Double/Float record the scale used, and which the
        /// numeric Node.Get readers use to undo it. Writers and readers must agree on this name.
        /// </summary>
        private const string PRECISION_ATTRIBUTE_NAME = "precision";

        /// <summary>
        /// Int property inticating the precision that gets stored for float/double and decimals
        /// that are stored in attributes. Defaulted to 2
        /// </summary>
        public static int Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }
        /// <summary>
        /// Shared, unsynchronised static state. Changing Precision affects every later
        /// precision-less Set call in the process, but never values already written, since each
        /// node carries its own precision attribute.
        /// </summary>
        private static int _precision = 2;

        /// <summary>
        /// Static class for working with Nodes in XML
        /// </summary>
        public static class Node
        {
            /// <summary>
            /// Adds XML Node
            /// </summary>
            /// <param name="XmlDocument">XmlDocument</param>
            /// <param name="NodeName">Name of element to insert</param>
            /// <param name="IsUnique">Whether the node should be unique in XmlDocument</param>
            /// <returns>Added XmlNode. If IsUnique, a reference to existing node if already exists</returns>
            public static XmlNode Add(XmlDocument XmlDocument, string NodeName, bool IsUnique)
            {
                // Every overload below first resolves or creates the element and only then assigns
                // text, so the unique case reuses this clearing logic.
                XmlNode xn = null;

                if (IsUnique)
                {
                    // NodeName is evaluated as an XPath expression relative to the root element,
                    // so a name with "/" or a predicate selects deeper or filtered nodes. Only the
                    // first match is reused. DocumentElement is null on an empty document, which
                    // throws here.
                    xn = XmlDocument.DocumentElement.SelectSingleNode(NodeName);
                    if (xn == null)
                    {
                        // CreateNode with an empty namespace URI gives an element in no namespace,
                        // even when the root declares a default namespace.
                        xn = XmlDocument.CreateNode(XmlNodeType.Element, NodeName, string.Empty);
                        // The new node always goes under the root element, unlike the overload
                        // that takes a parent node.
                        XmlDocument.DocumentElement.AppendChild(xn);
                    }
                    else
                    { xn.RemoveAll(); }
                }
                else
                {
                    // Non-unique adds never look for an existing node, so repeated calls append
                    // sibling duplicates.
                    xn = XmlDocument.CreateNode(XmlNodeType.Element, NodeName, string.Empty);
                    XmlDocument.DocumentElement.AppendChild(xn);
                }

                return xn;
            }

            /// <summary>
            /// Added XML Node
            /// </summary>
            /// <param name="NodeName">Name to give node</param>
            /// <param name="Value">Node inner value</param>
            /// <param name="IsUnique">Whether the node should be unique in XmlDocument</param>
            /// <returns>Added XmlNode. If IsUnique, a reference to existing node if already exists</returns>
            public static XmlNode Add(XmlDocument XmlDocument, string NodeName, string Value, bool IsUnique)
            {
                XmlNode xn = Add(XmlDocument, NodeName, IsUnique);

                // Setting InnerText replaces any children. In the unique case they were already
                // removed by RemoveAll.
                xn.InnerText = Value;

                return xn;
            }

            /// <summary>
            /// Added XML Node
            /// </summary>
            /// <param name="NodeName">Name to give node</param>
            /// <param name="Value">Node inner value</param>
            /// <param name="IsUnique">Whether the node should be unique in XmlDocument</param>
            /// <returns>Added XmlNode. If IsUnique, a reference to existing node if already exists</returns>
            public static XmlNode Add(XmlDocument XmlDocument, string NodeName, bool Value, bool IsUnique)
            {
                XmlNode xn = Add(XmlDocument, NodeName, IsUnique);

                xn.InnerText = Value.ToString();

                return xn;
            }

            /// <summary>
            /// Added XML Node
            /// </summary>
            /// <param name="NodeName">Name to give node</param>
            /// <param name="Value">Node inner value</param>
            /// <param name="IsUnique">Whether the node should be unique in XmlDocument</param>
            /// <returns>Added XmlNode. If IsUnique, a reference to existing node if already exists</returns>
            public static XmlNode Add(XmlDocument XmlDocument, string NodeName, int Value, bool IsUnique)
            {
                XmlNode xn = Add(XmlDocument, NodeName, IsUnique);

                xn.InnerText = Value.ToString();

                return xn;
            }

            /// <summary>
            /// Adds continuing Xml Node to the path
            /// </summary>
            /// <param name="XmlDocument">XmlDocument contianing the node</param>
            /// <param name="ParentXmlNode">New XmlNode is child of this node</param>
            /// <param name="NodeName">Name to give XmlNode</param>
            /// <param name="IsUnique">Whether the node should be unique in XmlDocument</param>
            /// <returns>Added XmlNode. If IsUnique, a reference to existing node if already exists</returns>
            public static XmlNode Add(XmlDocument XmlDocument, XmlNode ParentXmlNode, string NodeName, bool IsUnique)
            {
                // Same rules as the document-level overload, but the lookup and the append are
                // scoped to ParentXmlNode. XmlDocument is only used as the node factory and must
                // own ParentXmlNode, or AppendChild throws.
                XmlNode xn = null;

                if (IsUnique)
                {
                    // When the node already exists, RemoveAll below also drops its attributes, so
                    // a stored precision attribute is lost along with the content.
                    xn = ParentXmlNode.SelectSingleNode(NodeName);

                    if (xn == null)
                    {
                        xn = XmlDocument.CreateNode(XmlNodeType.Element, NodeName, string.Empty);
                        ParentXmlNode.AppendChild(xn);
                    }
                    else
                    { xn.RemoveAll(); }
                }
                else
                {
                    xn = XmlDocument.CreateNode(XmlNodeType.Element, NodeName, string.Empty);
                    ParentXmlNode.AppendChild(xn);
                }

                return xn;
            }

            /// <summary>
            /// Adds continuing Xml Node to the path
            /// </summary>
            /// <param name="XmlDocument">XmlDocument contianing the node</param>
            /// <param name="ParentXmlNode">New XmlNode is child of this node</param>
            /// <param name="NodeName">Name to give XmlNode</param>
            /// <param name="IsUnique">Whether the node should be unique in XmlDocument</param>
            /// <param name="Value">Nodes inner value</param>
            /// <returns>Added XmlNode. If IsUnique, a reference to existing node if already exists</returns>
            public static XmlNode Add(XmlDocument XmlDocument, XmlNode ParentXmlNode, string NodeName, bool IsUnique, string Value)
            {
                XmlNode xn = Add(XmlDocument, ParentXmlNode, NodeName, IsUnique);

                xn.InnerText = Value;

                return xn;
            }

            /// <summary>
            /// Adds continuing Xml Node to the path
            /// </summary>
            /// <param name="XmlDocument">XmlDocument contianing the node</param>
            /// <param name="ParentXmlNode">New XmlNode is child of this node</param>
            /// <param name="NodeName">Name to give XmlNode</param>
            /// <param name="IsUnique">Whether the node should be unique in XmlDocument</param>
            /// <param name="Value">Nodes inner value</param>
            /// <returns>Added XmlNode. If IsUnique, a reference to existing node if already exists</returns>
            public static XmlNode Add(XmlDocument XmlDocument, XmlNode ParentXmlNode, string NodeName, bool IsUnique, bool Value)
            {
                XmlNode xn = Add(XmlDocument, ParentXmlNode, NodeName, IsUnique);

                xn.InnerText = Value.ToString();

                return xn;
            }

            /// <summary>
            /// Adds continuing Xml Node to the path
            /// </summary>
            /// <param name="XmlDocument">XmlDocument contianing the node</param>
            /// <param name="ParentXmlNode">New XmlNode is child of this node</param>
            /// <param name="NodeName">Name to give XmlNode</param>
            /// <param name="IsUnique">Whether the node should be unique in XmlDocument</param>
            /// <param name="Value">Nodes inner value</param>
            /// <returns>Added XmlNode. If IsUnique, a reference to existing node if already exists</returns>
            public static XmlNode Add(XmlDocument XmlDocument, XmlNode ParentXmlNode, string NodeName, bool IsUnique, int Value)
            {
                XmlNode xn = Add(XmlDocument, ParentXmlNode, NodeName, IsUnique);

                xn.InnerText = Value.ToString();

                return xn;
            }

            /// <summary>
            /// Finds Xml Node from the root element in XmlDocument
            /// </summary>
            /// <param name="XmlDocument">XmlDocument containing node</param>
            /// <param name="NodeName">Name of node to find</param>
            /// <returns>XmlNode if found. Null when not found</returns>
            public static XmlNode Find(XmlDocument XmlDocument, string NodeName)
            {
                // Searches relative to the root element, so the root itself never matches its own
                // name. A path starting with "/" is evaluated from the document instead.
                return XmlDocument.DocumentElement.SelectSingleNode(NodeName);
            }

            /// <summary>
            /// Finds Xml Node from the ParentXmlNode
            /// </summary>
            /// <param name="ParentXmlNode">Node containing node to find.</param>
            /// <param name="NodeName">Name of node to find</param>
            /// <returns>XmlNode if found. Null when not found</returns>
            public static XmlNode Find(XmlNode ParentXmlNode, string NodeName)
            {
                return ParentXmlNode.SelectSingleNode(NodeName);
            }

            /// <summary>
            /// Checks if Xml Node exists from ParentXmlNode
            /// </summary>
            /// <param name="ParentXmlNode">Node containing node to find.</param>
            /// <param name="NodeName">Name of node to find</param>
            /// <returns>True if found, false if not found</returns>
            public static bool Exists(XmlNode ParentXmlNode, string NodeName)
            {
                XmlNode xn = ParentXmlNode.SelectSingleNode(NodeName);
                if (xn != null)
                { return true;}

                return false;
            }

            /// <summary>
            /// Checks if Xml Node exists from the second-top element in XmlDocument
            /// </summary>
            /// <param name="XmlDocument">XmlDocument containing node</param>
            /// <param name="NodeName">Name of node to find</param>
            /// <returns>True if found, false if not</returns>
            public static bool Exists(XmlDocument XmlDocument, string NodeName)
            {
                // Same scope as Find: children of the root element, not the whole document, unless
                // NodeName is an absolute XPath.
                XmlNode xn = XmlDocument.DocumentElement.SelectSingleNode(NodeName);
                if (xn != null)
                { return true; }

                return false;
            }

            /// <summary>
            /// Removes node from ParentXmlNode
            /// </summary>
            /// <param name="ParentXmlNode">Node to be removed</param>
            /// <param name="NodeName">Name of node to find</param>
            public static void Remove(XmlNode ParentXmlNode, string NodeName)
            {
                // Only the first match is removed, and only when it is a direct child. A deeper
                // match selected by a path makes RemoveChild throw, because RemoveChild accepts
                // only direct children.
                XmlNode xn = ParentXmlNode.SelectSingleNode(NodeName);
                if (xn != null)
                {
                    ParentXmlNode.RemoveChild(xn);
                }
            }

            /// <summary>
            /// Remove all CDATA child nodes from a parent
            /// </summary>
            /// <param name="ParentXmlNode">Parent node to remove CDATA from</param>
            public static void RemoveCDATA(XmlNode ParentXmlNode)
            {
                // Iterates from the end because each removal shifts later indexes down. A forward
                // loop would skip the node following each removed CDATA section.
                for (int i = ParentXmlNode.ChildNodes.Count - 1; i >= 0; i--)
                {
                    XmlNode xn = ParentXmlNode.ChildNodes[i];
                    if (xn.NodeType == System.Xml.XmlNodeType.CDATA)
                    {
                        ParentXmlNode.RemoveChild(xn);
                    }
                }
            }

            /// <summary>
            /// Static class for getting XmlNode inner values and stringifying them
            /// </summary>
            public static class Get
            {
                /// <summary>
                /// Get node CDATA value as string
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>String or blank</returns>
                public static string CDATA(XmlNode XmlNode)
                {
                    // Returns the value of the first child whatever its type. If a text or
                    // whitespace node comes before the CDATA section, its text is returned
                    // instead.
                    if (!XmlNode.HasChildNodes) return string.Empty;

                    return (XmlNode.ChildNodes[0].Value);
                }

                /// <summary>
                /// Get node CDATA value as string
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>String or default</returns>
                public static string CDATA(XmlNode XmlNode, string Default)
                {
                    // Guards against a null node and a null first child. ChildNodes[0] on an empty
                    // list returns null, and elements have a null Value, so either case falls back
                    // to Default. Whitespace text is not treated as missing.
                    if (XmlNode == null || XmlNode.ChildNodes[0] == null || XmlNode.ChildNodes[0].Value == null) 
                        return Default;

                    return (XmlNode.ChildNodes[0].Value);
                }

                /// <summary>
                /// Get node's value as string
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>String or blank</returns>
                public static string String(XmlNode XmlNode)
                {
                    if (XmlNode == null)
                        return string.Empty;

                    return XmlNode.InnerText;
                }

                /// <summary>
                /// Get node's value as string
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>String or default</returns>
                public static string String(XmlNode XmlNode, string Default)
                {
                    // InnerText on an element is never null, so in practice only a null node leads
                    // to Default. An empty element returns "" rather than Default.
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return Default;

                    return XmlNode.InnerText;
                }

                /// <summary>
                /// Get node's value as null-able bool
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>Bool</returns>
                public static bool? Bool(XmlNode XmlNode)
                {
                    if (XmlNode == null)
                        return null;

                    // bool.Parse accepts only "True"/"False" in any case, with surrounding
                    // whitespace. Values such as "1", or the "1"/"0" written by AddNormalized,
                    // throw FormatException here.
                    return bool.Parse(XmlNode.InnerText);
                }

                /// <summary>
                /// Get node's value as bool
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Bool</returns>
                public static bool Bool(XmlNode XmlNode, bool Default)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return Default;

                    bool b;
                    // A value that cannot be parsed falls back to Default instead of throwing,
                    // unlike the nullable overload.
                    if (!bool.TryParse(XmlNode.InnerText, out b))
                        return Default;

                    return b;
                }

                /// <summary>
                /// Get node's value as null-able int
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>Int</returns>            
                public static int? Int(XmlNode XmlNode)
                {
                    if (XmlNode == null)
                        return null;

                    int i;
                    // Parses in the current culture, so a value with group separators may parse
                    // differently on another machine. Failure returns null rather than throwing.
                    if (int.TryParse(XmlNode.InnerText, out i))
                        return i;
                    else
                        return null;
                }

                /// <summary>
                /// Get node's value as int
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Int</returns>           
                public static int Int(XmlNode XmlNode, int Default)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return Default;

                    int i;
                    if (!int.TryParse(XmlNode.InnerText, out i))
                        return Default;

                    return i;
                }

                /// <summary>
                /// Get node's InnerXML value as string
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>InnerXML as String</returns>
                public static string XML(XmlNode XmlNode)
                {
                    // Unlike the other readers, there is no null guard: a null node throws.
                    return XmlNode.InnerXml;
                }

                /// <summary>
                /// Get node's value as null-able long
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>Long</returns>  
                public static long? Long(XmlNode XmlNode)
                {
                    if (XmlNode == null)
                        return null;

                    long l;
                    if (long.TryParse(XmlNode.InnerText, out l))
                        return l;
                    else
                        return null;
                }

                /// <summary>
                /// Get node's value as long
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Long</returns>  
                public static long Long(XmlNode XmlNode, long Default)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return Default;

                    long l;
                    if (!long.TryParse(XmlNode.InnerText, out l))
                        return Default;

                    return l;
                }

                /// <summary>
                /// Get node's value as null-able decimal
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>Decimal</returns>
                public static decimal? Decimal(XmlNode XmlNode)
                {
                    // Reverses Set.Decimal: the stored integer text is divided by 10^precision.
                    // For example, text "1234" with precision="2" gives 12.34. The precision
                    // attribute is required, because the Int(node, name) overload throws when it
                    // is absent. Text that is not a number throws too.
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return null;

                    // decimal.Parse uses the current culture. The stored text is an integer, so
                    // the decimal separator plays no part, but a sign or group style from another
                    // culture could still matter.
                    return decimal.Parse(XmlNode.InnerText) / (decimal)Math.Pow(10, Gemini.Utility.XML.Attribute.Get.Int(XmlNode, PRECISION_ATTRIBUTE_NAME));
                }

                /// <summary>
                /// Get node's value as decimal
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Decimal</returns>            
                public static decimal Decimal(XmlNode XmlNode, decimal Default)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return Default;

                    // The Default only covers a null node. Parsing errors or a missing precision
                    // attribute still throw from the nullable overload.
                    return Decimal(XmlNode).Value;
                }

                /// <summary>
                /// Get node's value as null-able double
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>Double</returns>
                public static double? Double(XmlNode XmlNode)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return null;

                    // Same scaling as Decimal, but in binary floating point. "1234" with precision
                    // 2 gives 12.34 only approximately.
                    return double.Parse(XmlNode.InnerText) / Math.Pow(10, Gemini.Utility.XML.Attribute.Get.Int(XmlNode, PRECISION_ATTRIBUTE_NAME));
                }

                /// <summary>
                /// Get node's value as double
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Double</returns>
                public static double Double(XmlNode XmlNode, double Default)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return Default;

                    // Default applies only to a null node. Bad text or a missing precision
                    // attribute still throws.
                    return Double(XmlNode).Value;
                }

                /// <summary>
                /// Get node's value as null-able float
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>Float</returns>
                public static float? Float(XmlNode XmlNode)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return null;

                    // The float divisor is 10^precision cast to float, so for larger precisions
                    // the result carries float rounding.
                    return float.Parse(XmlNode.InnerText) / (float)Math.Pow(10, Gemini.Utility.XML.Attribute.Get.Int(XmlNode, PRECISION_ATTRIBUTE_NAME));
                }

                /// <summary>
                /// Get node's value as float
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Float</returns>
                public static float Float(XmlNode XmlNode, float Default)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return Default;

                    // Default applies only to a null node. Bad text or a missing precision
                    // attribute still throws.
                    return Float(XmlNode).Value;
                }

                /// <summary>
                ///  Get node's value as DateTime
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <returns>DateTime</returns>
                public static DateTime DateTime(XmlNode XmlNode)
                {
                    // No null guard. Convert.ToDateTime parses in the current culture, so a text
                    // such as "01/02/2020" can give different dates on different machines.
                    return System.Convert.ToDateTime(XmlNode.InnerText);
                }

                /// <summary>
                /// Get node's value as DateTime
                /// </summary>
                /// <param name="XmlNode">Node to get value of</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>DateTime</returns>
                public static DateTime DateTime(XmlNode XmlNode, DateTime Default)
                {
                    if (XmlNode == null || XmlNode.InnerText == null)
                        return Default;

                    DateTime dt;
                    // Culture-dependent like the overload above, but unparseable text falls back
                    // to Default instead of throwing.
                    if (!System.DateTime.TryParse(XmlNode.InnerText, out dt))
                        return Default;

                    return dt;
                }
            }

            /// <summary>
            /// Static class for setting values of XmlNodes
            /// </summary>
            public static class Set
            {
                /// <summary>
                /// Set node's CDATA value as string
                /// </summary>
                /// <param name="XmlDocument">XmlDocument owning the node</param>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">String value to use</param>
                public static void CDATA(XmlDocument XmlDocument, XmlNode XmlNode, string Value)
                {
                    // Overwrites the first child, whatever its type. If the node already starts
                    // with a text node, the value goes into that text node and no CDATA section is
                    // created. A CDATA section is only appended when the node is empty.
                    if (XmlNode.FirstChild != null)
                    {
                        XmlNode.FirstChild.Value = Value;
                        return;
                    }

                    // XmlDocument must be the owner of XmlNode, or AppendChild rejects the section
                    // as coming from another document.
                    XmlNode.AppendChild(XmlDocument.CreateCDataSection(Value));
                }

                /// <summary>
                /// Set node's value as string
                /// </summary>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">String value to use</param>
                public static void String(XmlNode XmlNode, string Value)
                {
                    XmlNode.InnerText = Value;
                }

                /// <summary>
                /// Set node's InnerXML value as string
                /// </summary>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">String value of InnerXML to set</param>
                public static void XML(XmlNode XmlNode, string Value)
                {
                    XmlNode.InnerXml = Value;
                }

                /// <summary>
                /// Set node's value as bool
                /// </summary>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">Boolean value to use</param>
                public static void Bool(XmlNode XmlNode, bool Value)
                {
                    XmlNode.InnerText = Value.ToString();
                }

                /// <summary>
                /// Set node's value as int
                /// </summary>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">Int value to use</param>
                public static void Int(XmlNode XmlNode, int Value)
                {
                    XmlNode.InnerText = Value.ToString();
                }

                /// <summary>
                /// Set node's value as decimal
                /// </summary>
                /// <param name="XmlDocument">Owning document of XmlNode</param>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">Decimal value to use</param>
                /// <param name="Precision">Precision of the new value</param>
                public static void Decimal(XmlDocument XmlDocument, XmlNode XmlNode, decimal Value, int Precision)
                {
                    // Stores the number as a scaled integer. With 12.345 and precision 2, this
                    // multiplies to 1234.5 and truncates toward zero to 1234. The digits past the
                    // precision are dropped, not rounded, and -12.345 becomes -1234.
                    Value *= (decimal)Math.Pow(10, Precision);
                    // Math.Truncate keeps the decimal type, so the text written below has no
                    // fractional part.
                    Value = Math.Truncate(Value);

                    XmlNode.InnerText = Value.ToString();
                    // The scale is stored next to the value so the Node.Get readers can divide it
                    // back out. It replaces any earlier precision attribute on the node.
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, PRECISION_ATTRIBUTE_NAME, Precision);
                }

                /// <summary>
                /// Set node's value as double
                /// </summary>
                /// <param name="XmlDocument">Owning document of XmlNode</param>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">Double value to use</param>
                /// <param name="Precision">Precision of the new value</param>
                public static void Double(XmlDocument XmlDocument, XmlNode XmlNode, double Value, int Precision)
                {
                    // Here the factor is cast to int before the multiply, so 10^Precision must fit
                    // in an int: precision up to 9. Past that, the cast result is unspecified.
                    Value *= (int)Math.Pow(10, Precision);
                    // Truncates toward zero. With 2.675 the product may come out as 267.49999…,
                    // giving 267, because of binary floating point.
                    Value = Math.Truncate(Value);

                    // double.ToString can switch to exponent notation, for example "1E+16", for
                    // large magnitudes. The readers' double.Parse accepts that, but the decimal
                    // and float readers see different text rules.
                    XmlNode.InnerText = Value.ToString();
                    Gemini.Utility.XML.Attribute.Add(XmlDocument, XmlNode, PRECISION_ATTRIBUTE_NAME, Precision);
                }

                /// <summary>
                /// Set node's value as float
                /// </summary>
                /// <param name="XmlDocument">Owning document of XmlNode</param>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">Float value to use</param>
                /// <param name="Precision">Precision of the new value</param>
                public static void Float(XmlDocument XmlDocument, XmlNode XmlNode, float Value, int Precision)
                {
                    // Widening float to double keeps the float's binary error, so 0.1f with
                    // precision 2 is stored as 10, but values near a digit boundary can truncate
                    // one step low.
                    Double(XmlDocument, XmlNode, (double)Value, Precision);
                }
                
                /// <summary>
                /// Set node's value as decimal
                /// </summary>
                /// <param name="XmlDocument">Owning document of XmlNode</param>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">Decimal value to use</param>
                public static void Decimal(XmlDocument XmlDocument, XmlNode XmlNode, decimal Value)
                {
                    // Uses the class-wide Precision, read at call time.
                    Decimal(XmlDocument, XmlNode, Value, Precision);
                }

                /// <summary>
                /// Set node's value as double
                /// </summary>
                /// <param name="XmlDocument">Owning document of XmlNode</param>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">Double value to use</param>
                public static void Double(XmlDocument XmlDocument, XmlNode XmlNode, double Value)
                {
                    // Uses the class-wide Precision, read at call time.
                    Double(XmlDocument, XmlNode, Value, Precision);
                }

                /// <summary>
                /// Set node's value as float
                /// </summary>
                /// <param name="XmlDocument">Owning document of XmlNode</param>
                /// <param name="XmlNode">Node to set value of</param>
                /// <param name="Value">Float value to use</param>
                public static void Float(XmlDocument XmlDocument, XmlNode XmlNode, float Value)
                {
                    // Uses the class-wide Precision, read at call time.
                    Float(XmlDocument, XmlNode, Value, Precision);
                }
            }
        }

        /// <summary>
        /// Static class for dealing with XmlNode attributes
        /// </summary>
        public static class Attribute
        {
            /// <summary>
            /// Checks whether XmlNode has a specified attribute defined
            /// </summary>
            /// <param name="XmlNode">XmlNode to check</param>
            /// <param name="AttributeName">Name of the attribute to check</param>
            /// <returns>True if attribute is defined</returns>
            public static bool Contains(XmlNode XmlNode, string AttributeName)
            {
                // Attributes is null for node types that cannot carry attributes, such as text
                // nodes, so those report false instead of throwing.
                if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                    return true;

                return false;
            }

            /// <summary>
            /// Adds XmlAttribute to XmlNode
            /// </summary>
            /// <param name="XmlDocument">XmlDocument that owns the XmlNode</param>
            /// <param name="XmlNode">XmlNode to add to</param>
            /// <param name="AttributeName">Attribute name to give to new XmlAttribute</param>
            /// <returns>XmlAttribute object just added</returns>
            public static XmlAttribute Add(XmlDocument XmlDocument, XmlNode XmlNode, string AttributeName)
            {
                // Reuses an existing attribute of the same name, so "Add" never creates duplicates
                // and the value overloads overwrite in place. Attributes is null on non-element
                // nodes, which throws here.
                XmlAttribute xa = XmlNode.Attributes[AttributeName];

                if (xa == null)
                {
                    // XmlDocument must own XmlNode. CreateAttribute with a bare name puts the
                    // attribute in no namespace.
                    xa = XmlDocument.CreateAttribute(AttributeName);
                    XmlNode.Attributes.Append(xa);
                }

                return xa;
            }

            /// <summary>
            /// Adds XmlAttribute to XmlNode
            /// </summary>
            /// <param name="XmlDocument">XmlDocument that owns the XmlNode</param>
            /// <param name="XmlNode">XmlNode to add to</param>
            /// <param name="AttributeName">Attribute name to give to new XmlAttribute</param>
            /// <param name="Value">Attribute value to give to new XmlAttribute</param>
            /// <returns>XmlAttribute object just added</returns>
            public static XmlAttribute Add(XmlDocument XmlDocument, XmlNode XmlNode, string AttributeName, string Value)
            {
                XmlAttribute xa = Add(XmlDocument, XmlNode, AttributeName);
                xa.Value = Value;

                return xa;
            }

            /// <summary>
            /// Adds XmlAttribute to XmlNode
            /// </summary>
            /// <param name="XmlDocument">XmlDocument that owns the XmlNode</param>
            /// <param name="XmlNode">XmlNode to add to</param>
            /// <param name="AttributeName">Attribute name to give to new XmlAttribute</param>
            /// <param name="Value">Attribute value to give to new XmlAttribute</param>
            /// <returns>XmlAttribute object just added</returns>
            public static XmlAttribute Add(XmlDocument XmlDocument, XmlNode XmlNode, string AttributeName, bool Value)
            {
                XmlAttribute xa = Add(XmlDocument, XmlNode, AttributeName);
                xa.Value = Value.ToString();

                return xa;
            }

            /// <summary>
            /// Adds XmlAttribute to XmlNode
            /// </summary>
            /// <param name="XmlDocument">XmlDocument that owns the XmlNode</param>
            /// <param name="XmlNode">XmlNode to add to</param>
            /// <param name="AttributeName">Attribute name to give to new XmlAttribute</param>
            /// <param name="Value">Attribute value to give to new XmlAttribute</param>
            /// <returns>XmlAttribute object just added</returns>
            public static XmlAttribute AddNormalized(XmlDocument XmlDocument, XmlNode XmlNode, string AttributeName, bool Value)
            {
                XmlAttribute xa = Add(XmlDocument, XmlNode, AttributeName);
                // Writes "1"/"0" instead of "True"/"False". The Bool readers in this class call
                // bool.Parse, which rejects these values, so they must be read back as numbers.
                xa.Value = (Value == true ? "1" : "0");

                return xa;
            }

            /// <summary>
            /// Adds XmlAttribute to XmlNode
            /// </summary>
            /// <param name="XmlDocument">XmlDocument that owns the XmlNode</param>
            /// <param name="XmlNode">XmlNode to add to</param>
            /// <param name="AttributeName">Attribute name to give to new XmlAttribute</param>
            /// <param name="Value">Attribute value to give to new XmlAttribute</param>
            /// <returns>XmlAttribute object just added</returns>
            public static XmlAttribute Add(XmlDocument XmlDocument, XmlNode XmlNode, string AttributeName, int Value)
            {
                XmlAttribute xa = Add(XmlDocument, XmlNode, AttributeName);
                xa.Value = Value.ToString();

                return xa;
            }

            /// <summary>
            /// Adds XmlAttribute to XmlNode
            /// </summary>
            /// <param name="XmlDocument">XmlDocument that owns the XmlNode</param>
            /// <param name="XmlNode">XmlNode to add to</param>
            /// <param name="AttributeName">Attribute name to give to new XmlAttribute</param>
            /// <param name="Value">Attribute value to give to new XmlAttribute</param>
            /// <returns>XmlAttribute object just added</returns>
            public static XmlAttribute Add(XmlDocument XmlDocument, XmlNode XmlNode, string AttributeName, long Value)
            {
                XmlAttribute xa = Add(XmlDocument, XmlNode, AttributeName);
                xa.Value = Value.ToString();

                return xa;
            }

            /// <summary>
            /// Adds XmlAttribute to XmlNode
            /// </summary>
            /// <param name="XmlDocument">XmlDocument that owns the XmlNode</param>
            /// <param name="XmlNode">XmlNode to add to</param>
            /// <param name="AttributeName">Attribute name to give to new XmlAttribute</param>
            /// <param name="Value">Attribute value to give to new XmlAttribute</param>
            /// <returns>XmlAttribute object just added</returns>
            public static XmlAttribute Add(XmlDocument XmlDocument, XmlNode XmlNode, string AttributeName, int? Value)
            {
                XmlAttribute xa = Add(XmlDocument, XmlNode, AttributeName);

                if (Value != null)
                    xa.Value = ((int)Value).ToString();
                else
                    xa.Value = string.Empty;

                return xa;
            }

            /// <summary>
            /// Adds XmlAttribute to XmlNode
            /// </summary>
            /// <param name="XmlDocument">XmlDocument that owns the XmlNode</param>
            /// <param name="XmlNode">XmlNode to add to</param>
            /// <param name="AttributeName">Attribute name to give to new XmlAttribute</param>
            /// <param name="Value">Attribute value to give to new XmlAttribute</param>
            /// <returns>XmlAttribute object just added</returns>
            public static XmlAttribute Add(XmlDocument XmlDocument, XmlNode XmlNode, string AttributeName, long? Value)
            {
                XmlAttribute xa = Add(XmlDocument, XmlNode, AttributeName);

                if (Value != null)
                    xa.Value = ((long)Value).ToString();
                else
                    xa.Value = string.Empty;

                return xa;
            }

            /// <summary>
            /// Static class for retrieving attribute from XmlNode
            /// </summary>
            public static class Get
            {
                /// <summary>
                /// Returns attribute value as string
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <returns>String</returns>
                public static string String(XmlNode XmlNode, string AttributeName)
                {
                    // Throws when the attribute is missing, because the indexer returns null, or
                    // when the node has no attribute collection.
                    return XmlNode.Attributes[AttributeName].Value;
                }

                /// <summary>
                /// Returns attribute value as string
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>String</returns>
                public static string String(XmlNode XmlNode, string AttributeName, string Default)
                {
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                        return XmlNode.Attributes[AttributeName].Value;

                    return Default;
                }

                /// <summary>
                /// Returns attribute value as bool
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <returns>Bool</returns>
                public static bool Bool(XmlNode XmlNode, string AttributeName)
                {
                    // Throws when the attribute is missing, or when its value is not
                    // "True"/"False", for example "1".
                    return bool.Parse(XmlNode.Attributes[AttributeName].Value);
                }

                /// <summary>
                /// Returns attribute value as bool
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Bool</returns>
                public static bool Bool(XmlNode XmlNode, string AttributeName, bool Default)
                {
                    // Default covers only a missing attribute. A present but unparseable value
                    // such as "1" still throws.
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                        return bool.Parse(XmlNode.Attributes[AttributeName].Value);

                    return Default;
                }

                /// <summary>
                /// Despite the name, it behaves exactly like Bool with a default: a non-nullable
                /// result, and it throws on unparseable values.
                /// </summary>
                public static bool BoolNullable(XmlNode XmlNode, string AttributeName, bool Default)
                {
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                        return bool.Parse(XmlNode.Attributes[AttributeName].Value);

                    return Default;
                }

                /// <summary>
                /// Returns attribute value as number
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <returns>Int</returns>
                public static int Int(XmlNode XmlNode, string AttributeName)
                {
                    // This overload is what the Node.Get numeric readers use for the precision
                    // attribute, so their callers get an exception when it is absent or empty.
                    return int.Parse(XmlNode.Attributes[AttributeName].Value);
                }

                /// <summary>
                /// Returns attribute value as number
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Int</returns>
                public static int Int(XmlNode XmlNode, string AttributeName, int Default)
                {
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                    {
                        int iTemp;
                        // Both a missing attribute and unparseable text, including the empty value
                        // written for a null int?, give Default.
                        if (int.TryParse(XmlNode.Attributes[AttributeName].Value, out iTemp))
                        {
                            return iTemp;
                        }
                        return Default;
                    }
                    else
                    {
                        return Default;
                    }
                }

                /// <summary>
                /// Same rules as Int with a default. The nullable return lets a caller pass null as
                /// the Default, so that absent and unparseable values come back as null.
                /// </summary>
                public static int? IntNullable(XmlNode XmlNode, string AttributeName, int? Default = null)
                {
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                    {
                        int iTemp;
                        if (int.TryParse(XmlNode.Attributes[AttributeName].Value, out iTemp))
                        {
                            return iTemp;
                        }
                        return Default;
                    }
                    else
                    {
                        return Default;
                    }
                }

                /// <summary>
                /// Returns attribute value as number
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <returns>Long</returns>
                public static long Long(XmlNode XmlNode, string AttributeName)
                {
                    return Int64.Parse(XmlNode.Attributes[AttributeName].Value);
                }

                /// <summary>
                /// Returns attribute value as number
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>Long</returns>
                public static long Long(XmlNode XmlNode, string AttributeName, long Default)
                {
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                    {
                        long iTemp;
                        if (long.TryParse(XmlNode.Attributes[AttributeName].Value, out iTemp))
                        {
                            return iTemp;
                        }
                        return Default;
                    }
                    else
                    {
                        return Default;
                    }
                }

                /// <summary>
                /// Long counterpart of IntNullable: a missing or unparseable value gives the
                /// caller's Default, which may be null.
                /// </summary>
                public static long? LongNullable(XmlNode XmlNode, string AttributeName, long? Default)
                {
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                    {
                        long iTemp;
                        if (long.TryParse(XmlNode.Attributes[AttributeName].Value, out iTemp))
                        {
                            return iTemp;
                        }
                        return Default;
                    }
                    else
                    {
                        return Default;
                    }
                }

                /// <summary>
                /// Returns attribute value as DateTime
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <returns>DateTime</returns>
                public static DateTime DateTime(XmlNode XmlNode, string AttributeName)
                {
                    // Throws on a missing attribute. Parsing depends on the current culture.
                    return Convert.ToDateTime(XmlNode.Attributes[AttributeName].Value);
                }

                /// <summary>
                /// Returns attribute value as DateTime
                /// </summary> 
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Attribute name to get</param>
                /// <param name="Default">Default value if not found</param>
                /// <returns>DateTime</returns>
                public static DateTime DateTime(XmlNode XmlNode, string AttributeName, DateTime Default)
                {
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                    {
                        // Default covers only a missing attribute. An unparseable or empty value
                        // still throws from Convert.ToDateTime.
                        return Convert.ToDateTime(XmlNode.Attributes[AttributeName].Value);
                        
                    }
                    else
                    {
                        return Default;
                    }
                }

                public static DateTime? DateTimeNullable(XmlNode XmlNode, string AttributeName, DateTime? Default)
                {
                    if (XmlNode.Attributes != null && XmlNode.Attributes[AttributeName] != null)
                    {
                        // Same as the overload above. The nullable type lets Default be null, but
                        // a present but bad value still throws.
                        return Convert.ToDateTime(XmlNode.Attributes[AttributeName].Value);

                    }
                    else
                    {
                        return Default;
                    }
                }
            }

            /// <summary>
            /// Static class for setting attribute values on XmlNode
            /// </summary>
            public static class Set
            {
                /// <summary>
                /// Set attribute value as string
                /// </summary>
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Name of attribute to set</param>
                /// <param name="Value">Value to assign to attribute</param>
                /// <returns>True if set</returns>
                public static bool String(XmlNode XmlNode, string AttributeName, string Value)
                {
                    // Set only updates an existing attribute and never creates one. The return
                    // value tells the caller whether it was present. Use Attribute.Add to create
                    // and set.
                    bool bTemp = false;

                    if (XML.Attribute.Contains(XmlNode, AttributeName))
                    {
                        XmlNode.Attributes[AttributeName].Value = Value;
                        bTemp = true;
                    }

                    return bTemp;
                }

                /// <summary>
                /// Set attribute value as bool
                /// </summary>
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Name of attribute to set</param>
                /// <param name="Value">Value to assign to attribute</param>
                /// <returns>True if set</returns>              
                public static bool Bool(XmlNode XmlNode, string AttributeName, bool Value)
                {
                    bool bTemp = false;

                    if (XML.Attribute.Contains(XmlNode, AttributeName))
                    {
                        // Writes "True"/"False", the form bool.Parse reads back. AddNormalized's
                        // "1"/"0" is not.
                        XmlNode.Attributes[AttributeName].Value = Value.ToString();
                        bTemp = true;
                    }

                    return bTemp;
                }

                /// <summary>
                /// Set attribute value as number
                /// </summary>
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Name of attribute to set</param>
                /// <param name="Value">Value to assign to attribute</param>
                /// <returns>True if set</returns>              
                public static bool Int(XmlNode XmlNode, string AttributeName, int Value)
                {
                    bool bTemp = false;

                    if (XML.Attribute.Contains(XmlNode, AttributeName))
                    {
                        XmlNode.Attributes[AttributeName].Value = Value.ToString();
                        bTemp = true;
                    }

                    return bTemp;
                }

                /// <summary>
                /// Set attribute value as number
                /// </summary>
                /// <param name="XmlNode">XmlNode to get attribute from</param>
                /// <param name="AttributeName">Name of attribute to set</param>
                /// <param name="Value">Value to assign to attribute</param>
                /// <returns>True if set</returns>              
                public static bool Long(XmlNode XmlNode, string AttributeName, long Value)
                {
                    bool bTemp = false;

                    if (XML.Attribute.Contains(XmlNode, AttributeName))
                    {
                        XmlNode.Attributes[AttributeName].Value = Value.ToString();
                        bTemp = true;
                    }

                    return bTemp;
                }
            }
        }

        /// <summary>
        /// Static class for handling XmlDocument objects
        /// </summary>
        public static class Document
        {
            /// <summary>
            /// Creates a new XmlDocument object
            /// </summary>
            /// <param name="RootElementName">Name to give root element</param>
            /// <returns>New XmlDocument</returns>
            public static XmlDocument New(string RootElementName)
            {
                XmlDocument xd = new XmlDocument();

                StringBuilder sb = new StringBuilder();
                // The writer is given UTF-8 so the XML declaration it emits names that encoding.
                // The text still lives in a .NET string.
                EncodedStringWriter esw = new EncodedStringWriter(sb, System.Text.Encoding.UTF8);
                System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(esw);
                xtw.Formatting = Formatting.Indented;

                // Passing true writes standalone="yes" into the declaration. The result is a
                // document with an empty root element named RootElementName. An invalid XML name
                // throws here.
                xtw.WriteStartDocument(true);
                xtw.WriteStartElement(RootElementName);
                xtw.WriteEndElement();
                xtw.WriteEndDocument();

                // Round-tripping through text is what gives the new document its XML declaration
                // node as well as the root.
                xd.LoadXml(esw.ToString());

                return xd;
            }

            /// <summary>
            /// Creates XmlDocument object with value already loaded
            /// </summary>
            /// <param name="FileName">File name of the XML file to load</param>
            /// <returns>XmlDocument with loaded XML file</returns>
            public static XmlDocument Load(string FileName)
            {
                XmlDocument xd = new XmlDocument();
                // FileName may be a path or a URI, as XmlDocument.Load accepts. Malformed XML
                // throws XmlException and leaves no partial document for the caller.
                xd.Load(FileName);

                return xd;
            }

            /// <summary>
            /// Gets XML content from supplied URL
            /// </summary>
            /// <param name="URL">URL to get content from</param>
            /// <param name="User">Basic authentication username</param>
            /// <param name="Password">Basic authentication password</param>
            /// <returns>XmlDocument with loaded XML file</returns>
            public static XmlDocument HTTPLoad(string URL, string User, string Password)
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(Gemini.Utility.IO.HTTPLoad(URL, User, Password));
                return xd;
            }

            /// <summary>
            /// Loads a XML file from an FTP server
            /// </summary>
            public static XmlDocument FTPLoad(string FTPURL, string FileName, string User, string Password)
            {
                // Port 21 is fixed, so an FTP server on another port cannot be reached through
                // this method.
                Gemini.Lib.FTP.Client clt = new Gemini.Lib.FTP.Client(FTPURL, 21, null, User, Password);
                Gemini.Lib.FTP.Client.DownloadedFile downxml = clt.Download(FileName);
                XmlDocument ret = new XmlDocument();
                // The download is closed only after Load succeeds. If parsing throws, Close is
                // skipped.
                ret.Load(downxml.GetStream());

                downxml.Close();

                return ret;
            }
        }

        /// <summary>
        /// Static class for XPath related functions
        /// </summary>
        public static class XPath
        {
            /// <summary>
            /// Composite format strings for the XPath axes. Fill {0} with string.Format, for
            /// example string.Format(Child, "item") gives "child::item". These are public mutable
            /// fields, so changes affect all users.
            /// </summary>
            public static string Ancestor = "ancestor::{0}";
            public static string AncestorOrSelf = "ancestor-or-self::{0}";
            public static string Attribute = "attribute::{0}";
            public static string Child = "child::{0}";
            public static string Descendant = "descendant::{0}";
            public static string DescendantOrSelf = "descendant-or-self::{0}";
            public static string Following = "following::{0}";
            public static string FollowingSibling = "following-sibling::{0}";
            public static string Namespace = "namespace::{0}";
            public static string Parent = "parent::{0}";
            public static string Preceding = "preceding::{0}";
            public static string PrecedingDibling = "preceding-sibling::{0}";
            public static string Self = "self::{0}";
        }
    }
}
