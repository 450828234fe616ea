/*
 * Reads named parameters from XML into a default set plus optional per-profile sets, and resolves
 * a lookup by profile and name. The constructor fills the default set from the node's Params
 * child. Each Profile under Profiles then gets its own set, keyed by its Name attribute. The
 * two-key indexer falls back to the default set, and the one-key indexer throws when the name is
 * absent there.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Gemini.Configuration.XML.BL
{
    public class ParamConfig : Core.BL.Interface.IParamConfig
    {
        #region Variables
        private Dictionary<string, ParamDescription> _defaultParamDictionary;
        private Dictionary<string, Dictionary<string, ParamDescription>> _profileParamDictionary;
        #endregion

        #region Properties
        public Core.BL.Interface.IParamDescription this[string ParamName]
        {
            get
            {
                // A missing name raises the configuration exception instead of the dictionary's
                // KeyNotFoundException, and the name is passed into the message.
                if (!_defaultParamDictionary.ContainsKey(ParamName))
                {
                    throw new Core.BL.Base.Exception(String.Format(Dictionary.Text.MissingConfigurationInformation.Value, String.Empty, ParamName));
                }

                return _defaultParamDictionary[ParamName];
            }
        }

        public Core.BL.Interface.IParamDescription this[string ProgilName, string ParamName]
        {
            get 
            {
                if(ProgilName == null)
                {
                    return this[ParamName];
                }

                // Example: profile "dev" defines Timeout, and the default set defines Timeout and
                // Port. ["dev","Timeout"] gives dev's value, while ["dev","Port"] and any unknown
                // profile fall back to the default set. A name found in neither set throws.
                if (_profileParamDictionary.ContainsKey(ProgilName) && _profileParamDictionary[ProgilName].ContainsKey(ParamName))
                {
                    return _profileParamDictionary[ProgilName][ParamName];
                }

                return this[ParamName];
            }
        }

        public IEnumerable<string> Profiles
        {
            get
            {
                foreach (KeyValuePair<string, Dictionary<string, ParamDescription>> profil in _profileParamDictionary)
                {
                    yield return profil.Key;
                }
            }
        }

        /// <summary>
        /// Counts only the default set, so parameters defined only in a profile are not included.
        /// </summary>
        public int Count
        {
            get
            {
                return _defaultParamDictionary.Count;
            }
        }

        public int CountProfile
        {
            get
            {
                return _profileParamDictionary.Count;
            }
        }
        #endregion

        #region Constructors
        public ParamConfig(XmlNode XmlNode)
        {
            _defaultParamDictionary = RestoreParams(XmlNode);

            _profileParamDictionary = new Dictionary<string, Dictionary<string, ParamDescription>>();

            XmlNode Profiles = XmlNode.SelectSingleNode(Dictionary.Node.Profiles);

            if(Profiles != null)
            {
                // Profile nodes are selected from inside the Profiles node found above.
                XmlNodeList ProfileNodeList = Profiles.SelectNodes(Dictionary.Node.Profile);

                if (ProfileNodeList != null)
                {
                    foreach (XmlNode ProfileNode in ProfileNodeList)
                    {
                        string ProfilName = Gemini.Utility.XML.Attribute.Get.String(ProfileNode, Dictionary.Attribute.Name);
                        Dictionary<string, ParamDescription> ParamsList = RestoreParams(ProfileNode);
                        // Add throws ArgumentException if two profiles share a name.
                        _profileParamDictionary.Add(ProfilName, ParamsList);
                    }
                }
            }
        }
        #endregion

        #region Private methods
        private Dictionary<string, ParamDescription> RestoreParams(XmlNode XmlNode)
        {
            Dictionary<string, ParamDescription> DictionaryParam = new Dictionary<string, ParamDescription>();

            XmlNode Params = XmlNode.SelectSingleNode(Dictionary.Node.Params);
            // A missing Params node yields an empty set, and a repeated param name makes Add
            // throw.
            if (Params != null)
            {
                XmlNodeList ParamNodeList = Params.SelectNodes(Dictionary.Node.Param);

                foreach (XmlNode ParamNode in ParamNodeList)
                {
                    ParamDescription Param = new ParamDescription(ParamNode);
                    DictionaryParam.Add(Param.Name, Param);
                }
            }

            return DictionaryParam;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Checks only the default set, so a name defined just in a profile returns false.
        /// </summary>
        public bool Contains(string ParamName)
        {
            return _defaultParamDictionary.ContainsKey(ParamName);
        }
        #endregion
    }
}
