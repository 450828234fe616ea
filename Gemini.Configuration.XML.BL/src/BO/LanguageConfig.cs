/*
 * Holds the language entries read from an XML Languages section and tracks which one is current.
 * The base class is given the Languages and Language node names and gets each entry through
 * CreateDescription. The constructor then makes the entry named by the Default attribute the
 * current language. Lookups by ISO 639-3 code trim and lowercase both sides, so " ENG " matches an
 * entry whose code is "eng".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Gemini.Configuration.XML.BL.BO
{
    public class LanguageConfig : Base.BaseConfig<Core.BL.Interface.BO.ILanguageDescription>, Core.BL.Interface.BO.ILanguageConfig
    {
        Core.BL.Interface.BO.ILanguageDescription _current;

        public LanguageConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Languages, Dictionary.Node.Language)
        {
            // Default is read after the base constructor has run, and it is null when there are no
            // entries.
            _current = Default;
        }

        protected override Core.BL.Interface.BO.ILanguageDescription CreateDescription(XmlNode XmlNode)
        {
            return new LanguageDescription(XmlNode);
        }

        public Core.BL.Interface.BO.ILanguageDescription Default
        {
            get
            {
                if(_descriptionDictionary == null || _descriptionDictionary.Count <= 0)
                {
                    return null;
                }

                return _descriptionDictionary[GetAttribute(Dictionary.Attribute.Default)];
            }
        }

        public Core.BL.Interface.BO.ILanguageDescription Current
        {
            get 
            {
                return _current;
            }
        }

        public List<Core.BL.Interface.BO.ILanguageDescription> All 
        {
            get 
            {
                return new Utility.Collections.List<string, Core.BL.Interface.BO.ILanguageDescription>(_descriptionDictionary);
            }
        }

        public bool SetCurrent(string ISO639_3)
        {
            ISO639_3 = ISO639_3.Trim().ToLower();

            foreach (KeyValuePair<string, Core.BL.Interface.BO.ILanguageDescription> keyValue in _descriptionDictionary)
            {
                if (keyValue.Value.ISO639_3.Trim().ToLower() == ISO639_3)
                {
                    // Only the first entry whose code matches is used; with no match the current
                    // language stays as it was.
                    return SetCurrent(keyValue.Value);
                }
            }

            return false;
        }

        public bool SetCurrent(Core.BL.Interface.BO.ILanguageDescription LanguageDescription)
        {
            bool Actif = false;

            // Returns true only when the code changes, for example from current "fra" to "eng".
            // Passing an entry with the same code returns false but still replaces the stored
            // object.
            if (_current.ISO639_3 != LanguageDescription.ISO639_3)
            {
                Actif = true;
            }

            _current = LanguageDescription;

            return Actif;
        }

        public Core.BL.Interface.BO.ILanguageDescription Get(string ISO639_3)
        {
            ISO639_3 = ISO639_3.Trim().ToLower();

            foreach(KeyValuePair<string, Core.BL.Interface.BO.ILanguageDescription> keyValue in _descriptionDictionary)
            {
                if(keyValue.Value.ISO639_3.Trim().ToLower()==ISO639_3)
                {
                    return keyValue.Value;
                }
            }

            return null;
        }
    }
}
