/*
 * Base for descriptions that name a type to load: the Assembly, Namespace and Class values are
 * read by attribute name through the inherited indexer.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Gemini.Configuration.XML.BL.Base
{
    public abstract class BaseAssemblyDescription : BaseDescription, Core.BL.Interface.IBaseAssemblyDescription
    {
        bool _isClassMandatory = true;

        public BaseAssemblyDescription(XmlNode XmlNode, bool IsClassMandatory)
            : base(XmlNode)
        {
            _isClassMandatory = IsClassMandatory;
        }

        public string Assembly
        {
            get
            {
                return this[Dictionary.Attribute.Assembly];
            }
        }

        public string Namespace
        {
            get
            {
                return this[Dictionary.Attribute.Namespace];
            }
        }

        public string Class
        {
            get
            {
                string ClassString;
                // When the class is optional, a missing Class attribute yields null without going
                // through the indexer; when it is mandatory, the indexer decides what a missing
                // one gives.
                if(_isClassMandatory)
                {
                    ClassString = this[Dictionary.Attribute.Class];
                }
                else
                {
                    ClassString = ContainsKey(Dictionary.Attribute.Class) ? this[Dictionary.Attribute.Class] : null;
                }

                return ClassString;
            }
        }
    }
}
