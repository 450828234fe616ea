/*
 * Takes a snapshot of an XML element as plain values: its name, its inner XML and a dictionary
 * mapping attribute names to values. These are exposed through a throwing indexer, a ContainsKey
 * check and enumeration. Subclasses extend Initialize, which the constructor calls, so their
 * overrides run before their own constructor bodies.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.BL.Base
{
    public class BaseNode: IEnumerable<KeyValuePair<string, string>>
    {
        protected string _innerXml;
        protected string _nodeName;
        protected Dictionary<string, string> _attributeDictionary;

        public string NodeName
        {
            get { return _nodeName; }
        }

        public string Name
        {
            get { return this[Dictionary.Attribute.Name]; }
        }

        public string this[string AttributeName]
        {
            get 
            {
                // A missing attribute raises the project exception with the attribute name; call
                // ContainsKey first when an attribute is optional.
                if (!_attributeDictionary.ContainsKey(AttributeName))
                {
                    throw new Gemini.Core.BL.Base.Exception(Dictionary.Text.ErroParamMissing.Value, AttributeName);
                }

                return _attributeDictionary[AttributeName]; 
            }
        }

        public bool ContainsKey(string AttributeName)
        {
            return _attributeDictionary.ContainsKey(AttributeName);
        }

        public int Count
        {
            get { return _attributeDictionary.Count; }
        }

        public BaseNode(XmlNode XmlNode)
        {
            Initialize(XmlNode);
        }

        protected virtual void Initialize(XmlNode XmlNode)
        {
            // Values are captured once here as strings, so later edits to the XmlNode are not
            // reflected.
            _innerXml = XmlNode.InnerXml;
            _nodeName = XmlNode.Name;
            _attributeDictionary = new Dictionary<string, string>();

            foreach (XmlAttribute currentAttribute in XmlNode.Attributes)
            {
                // Well-formed XML cannot repeat an attribute name on one element, so Add does not
                // collide here.
                _attributeDictionary.Add(currentAttribute.Name, currentAttribute.Value);
            }
        }

        #region IEnumerable<KeyValuePair<string,string>> Members

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return _attributeDictionary.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _attributeDictionary.GetEnumerator();
        }
        #endregion
    }
}
