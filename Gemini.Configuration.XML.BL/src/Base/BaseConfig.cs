/*
 * Generic reader for a configuration section that holds a list of named description elements. The
 * constructor locates the section node, keeps its attributes in a BaseNode and asks the subclass's
 * CreateDescription to wrap each matching child. Every result is stored both in a list, in
 * document order for index access, and in a dictionary keyed by Name for access by name. Assign
 * rebuilds both collections from the same XML node; Update never writes anything.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DAL;
using System.Collections;

namespace Gemini.Configuration.XML.BL.Base
{
    public abstract class BaseConfig<T> : IBaseConfig<T>
        where T : IBaseDescription
    {
        protected List<T> _decriptionList;
        protected Dictionary<string, T> _descriptionDictionary;
        protected string _configNodeName = string.Empty;
        protected BaseNode _baseNode;
        private XmlNode _xmlNode;
        private string _descriptionNodeName;

        protected abstract T CreateDescription(XmlNode XmlNode);

        public BaseConfig(XmlNode XmlNode, string ConfigNodeName, string DescriptionNodeName)
        {
            _descriptionDictionary = new Dictionary<string, T>();
            _decriptionList = new List<T>();

            Initialize(XmlNode, ConfigNodeName, DescriptionNodeName);
        }

        protected virtual void Initialize(XmlNode XmlNode, string ConfigNodeName, string DescriptionNodeName)
        {
            _configNodeName = ConfigNodeName;
            _descriptionNodeName = DescriptionNodeName;
            _xmlNode = XmlNode;
                
            // A null node leaves both collections empty and _baseNode unset.
            if (XmlNode != null)
            {
                XmlNodeList currentXmlNodeList = null;
                XmlNode configNode = XmlNode.SelectSingleNode(ConfigNodeName);

                if (configNode != null)
                {
                    _baseNode = new BaseNode(configNode);
                    currentXmlNodeList = configNode.SelectNodes(DescriptionNodeName);
                }
                else
                {
                    _baseNode = new BaseNode(XmlNode);
                    currentXmlNodeList = XmlNode.SelectNodes(DescriptionNodeName);
                }

                foreach (XmlNode currentXml in currentXmlNodeList)
                {
                    T currentDescription = CreateDescription(currentXml);
                    // Dictionary.Add throws on a duplicate Name, which aborts construction;
                    // reading Name also throws when a description element lacks the name
                    // attribute.
                    _descriptionDictionary.Add(currentDescription.Name, currentDescription);
                    _decriptionList.Add(currentDescription);
                }
            }
        }

        #region IApplicationConfig Members

        public T this[string Name]
        {
            get 
            {
                if(! _descriptionDictionary.ContainsKey(Name) )
                {
                    // An unknown name raises the project exception, naming both the key and the
                    // section, rather than KeyNotFoundException.
                    throw new Gemini.Core.BL.Base.Exception(string.Format(Dictionary.Text.DictionaryKeyError.Value, Name, _configNodeName));
                }

                return _descriptionDictionary[Name]; 
            }
        }

        public T this[int Index]
        {
            // The index follows the document order of the description elements; an out-of-range
            // index throws ArgumentOutOfRangeException.
            get { return _decriptionList[Index]; }
        }

        public int Count
        {
            get { return _descriptionDictionary.Count; }
        }

        #endregion

        #region IBaseConfig Members

        /// <summary>
        /// Reads the descriptions again from the configuration node.
        /// </summary>
        public bool Assign()
        {
            _descriptionDictionary.Clear();
            _decriptionList.Clear();
            // Reads the stored node again, so in-memory changes to that XmlNode are picked up; the
            // section attributes are rebuilt too.
            Initialize(_xmlNode, _configNodeName, _descriptionNodeName);
            return true;
        }

        /// <summary>
        /// The XML configuration is read-only: nothing is written back.
        /// </summary>
        public bool Update()
        {
            return false;
        }

        #endregion

        public string GetAttribute(string AttributeName)
        {
            return _baseNode[AttributeName];
        }

        public bool ContainsKey(string DescriptionName)
        {
            return _descriptionDictionary.ContainsKey(DescriptionName);
        }

        #region IEnumerable<IApplicationDecription> Members

        public IEnumerator<T> GetEnumerator()
        {
            // Enumerates the dictionary values, whose order is not guaranteed to match the
            // document order used by the int indexer.
            return _descriptionDictionary.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _descriptionDictionary.GetEnumerator();
        }

        #endregion
    }
}
