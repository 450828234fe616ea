/*
 * Wraps one parameter element: Value gives a single value, while Values gives a list taken from
 * repeated child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Configuration.XML.BL.Base;

namespace Gemini.Configuration.XML.BL
{
    public class ParamDescription: BaseNode, IParamDescription
    {
        protected List<string> _listValues;

        #region IParam Members

        public string Value
        {
            get 
            { 
                // Falls back to the element's inner XML when the value attribute is absent, so the
                // value may be written either as an attribute or as content.
                if(!Contains(Dictionary.Attribute.Value))
                {
                    return _innerXml;
                }

                return this[Dictionary.Attribute.Value]; 
            }
        }

        public bool Contains(string AttributeName)
        {
            return ContainsKey(AttributeName);
        }

        #endregion


        public ParamDescription(XmlNode XmlNode) 
            :base(XmlNode)
        {
            // Without an @ prefix, this XPath selects child elements named after
            // Dictionary.Attribute.Value, not the attribute itself.
            XmlNodeList xmlValueList = XmlNode.SelectNodes(Dictionary.Attribute.Value);

            if (xmlValueList.Count > 0)
            {
                _listValues = new List<string>();
                XmlAttribute currentAttribute = XmlNode.Attributes[Dictionary.Attribute.Name];

                // A list parameter must carry a name attribute; otherwise construction fails.
                if (currentAttribute == null)
                {
                    throw new Gemini.Core.BL.Base.Exception(Dictionary.Text.ErroParamTableMissingName.Value);
                }

                foreach (XmlNode currentValueNode in xmlValueList)
                {
                    // Each entry keeps the child's inner XML in document order; two such children
                    // give a list of two strings.
                    _listValues.Add(currentValueNode.InnerXml);
                }
            }
        }

        #region IParamDescription Members

        public List<string> Values
        {
            get 
            {
                // A parameter without such child elements has no list, and asking for one throws.
                if (_listValues == null)
                {
                    throw new Gemini.Core.BL.Base.Exception(Dictionary.Text.ErroParamNoTable.Value);
                }

                return _listValues; 
            }
        }
        #endregion
    }
}
