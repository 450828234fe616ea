/*
 * Looks up translated texts stored in one XML file per plug-in and language. The constructor reads
 * the translator section's parameters (file name, path and file suffix) and resolves the folder.
 * Translate loads each plug-in/language document on first use and caches it in a two-level
 * dictionary. It then reads the message as a child of the document element, falling back to the
 * given default text. When a file is missing, an empty document is created and written to the
 * folder first. With the translator switched off, every call returns the default text without
 * touching any file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using System.IO;

namespace Gemini.Configuration.XML.BL.Base
{
    public class Translator: Gemini.Core.BL.Interface.ITranslator
    {
        protected ParamConfig _paramConfig;
        protected Gemini.Core.BL.Interface.BO.IEnvironment _environment;

        protected const string CORE_FILE_NAME = "fileName";
        protected const string PATH = "path";
        protected const string FILE_SUFFIX = "fileSuffix";

        protected string _filesPath = string.Empty;

        private Dictionary<string, Dictionary<string, XmlDocument>> _translationDictionary;

        public Translator(XmlNode XmlNode, Gemini.Core.BL.Interface.BO.ILanguageDescription Language, Gemini.Core.BL.Interface.BO.IEnvironment Environment)
        {
            XmlNode translatorNode = XmlNode.SelectSingleNode(Dictionary.Node.Translator);

            // A missing translator section throws even when IsTranslatorOn is false.
            if(translatorNode == null)
            {
                throw new Gemini.Core.BL.Base.Exception(string.Format(Dictionary.Text.MissingConfigurationInformation.Value, Dictionary.File.Config, Dictionary.Node.Translator));
            }

            _translationDictionary = new Dictionary<string, Dictionary<string, XmlDocument>>();
            _paramConfig = new ParamConfig(translatorNode);
            _environment = Environment;

            // The folder is resolved only when translation is on; otherwise _filesPath stays
            // empty, and Translate reads and writes no file.
            if (_environment.IsTranslatorOn)
            {
                _filesPath = Gemini.Utility.IO.GetValidPath(_paramConfig[PATH].Value, Environment);
            }
        }

        #region ITranslator Members

        public string this[string PlugInName, string MessageKey]
        {
            get 
            {
                // The message key doubles as the default text, so an untranslated key is returned
                // unchanged.
                return Translate(PlugInName, MessageKey, _environment.LanguageConfig.Current, MessageKey);
            }
        }

        public string this[string MessageKey]
        {
            get
            {
                // Uses the fileName parameter as the plug-in name, so core messages come from that
                // file.
                return this[_paramConfig[CORE_FILE_NAME].Value, MessageKey];
            }
        }

        public string Translate(string PlugInName, string MessageKey, ILanguageDescription Language, string DefaultText)
        {
            return Translate(PlugInName, MessageKey, Language, DefaultText, false);
        }

        public string Translate(string PlugInName, string MessageKey, ILanguageDescription Language, string DefaultText, bool UpdateToDefault)
        {
            if (_environment.IsTranslatorOn)
            {
                string iSO639_2 = Language.ISO639_3;

                // The cache is keyed by plug-in, then by language code; each document is loaded
                // once and kept for the translator's lifetime, so later changes to the file are
                // not seen.
                if (!_translationDictionary.ContainsKey(PlugInName))
                {
                    _translationDictionary.Add(PlugInName, new Dictionary<string, XmlDocument>());
                }

                if (!_translationDictionary[PlugInName].ContainsKey(iSO639_2))
                {
                    XmlDocument xmlDoc = LoadTranslationFile(PlugInName, iSO639_2);
                    _translationDictionary[PlugInName].Add(iSO639_2, xmlDoc);
                }

                string result = DefaultText;

                // MessageKey is evaluated as an XPath relative to the root element, so it must be
                // a valid XPath expression, such as a plain element name like "Welcome"; an
                // invalid one makes SelectSingleNode throw.
                XmlNode xmlText = _translationDictionary[PlugInName][iSO639_2].DocumentElement.SelectSingleNode(MessageKey);
                if (xmlText != null)
                {
                    result = Gemini.Utility.XML.Node.Get.CDATA(xmlText, DefaultText);
                }
                else
                {
                    result = DefaultText;
                }
                    
                return result;
            }
            else
            {
                return DefaultText;
            }
        }

        #endregion

        protected virtual XmlDocument LoadTranslationFile(string PlugInName, string ISO639_2)
        {
            XmlDocument translationDoc = new XmlDocument();
            // Disables the resolving of external resources, such as DTDs, while loading.
            translationDoc.XmlResolver = null;
            // With a suffix parameter of ".{0}.xml", plug-in "Core" and language "eng", the file
            // is "Core.eng.xml", looked up directly under _filesPath.
            string fileName = PlugInName + string.Format(_paramConfig[FILE_SUFFIX].Value, ISO639_2);

            if (IsTranslationFileExist(PlugInName, ISO639_2))
            {
                translationDoc.Load(_filesPath + fileName);
            }
            else
            {
                // Creating the file also saves it, so the first lookup for a new language leaves
                // an empty translation file on disk.
                translationDoc = CreateTranslationFile(PlugInName, ISO639_2);
            }

            return translationDoc;
        }

        private bool IsTranslationFileExist(string PlugInName, string ISO639_2)
        {
            string fileName = PlugInName + string.Format(_paramConfig[FILE_SUFFIX].Value, ISO639_2);
            return File.Exists(_filesPath + fileName);
        }

        private void Save(string PlugInName, string MessageKey, string ISO639_2, string Text)
        {
            bool fileExist = true;
            XmlDocument xmlDoc = null;

            if (!_translationDictionary.ContainsKey(PlugInName))
            {
                _translationDictionary.Add(PlugInName, new Dictionary<string, XmlDocument>());
                fileExist = IsTranslationFileExist(PlugInName, ISO639_2);

                if (!fileExist)
                {
                    xmlDoc = CreateTranslationFile(PlugInName, ISO639_2);
                }
                else
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(_filesPath + PlugInName + string.Format(_paramConfig[FILE_SUFFIX].Value, ISO639_2));
                }

                _translationDictionary[PlugInName].Add(ISO639_2, xmlDoc);
            }
            else if (!_translationDictionary[PlugInName].ContainsKey(ISO639_2))
            {
                fileExist = IsTranslationFileExist(PlugInName, ISO639_2);

                if (!fileExist)
                {
                    xmlDoc = CreateTranslationFile(PlugInName, ISO639_2);
                }
                else
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(_filesPath + PlugInName + string.Format(_paramConfig[FILE_SUFFIX].Value, ISO639_2));
                }

                _translationDictionary[PlugInName].Add(ISO639_2, xmlDoc);
            }

            // Whichever branch ran above, the document is now cached, so this lookup always finds
            // it.
            XmlNode xmlText = _translationDictionary[PlugInName][ISO639_2].DocumentElement.SelectSingleNode(MessageKey);

            if (xmlText == null)
            {
                xmlText = Gemini.Utility.XML.Node.Add(_translationDictionary[PlugInName][ISO639_2], MessageKey, true);
            }

            // Stores the text as CDATA, and the whole file is rewritten after each single change.
            Gemini.Utility.XML.Node.Set.CDATA(_translationDictionary[PlugInName][ISO639_2], xmlText, Text);

            _translationDictionary[PlugInName][ISO639_2].Save(_filesPath + PlugInName + string.Format(_paramConfig[FILE_SUFFIX].Value, ISO639_2));
        }

        private XmlDocument CreateTranslationFile(string PlugInName, string ISO639_2)
        {
            XmlDocument docTranslation = Gemini.Utility.XML.Document.New(Dictionary.Node.Translations);

            // Saved at once, with only the root element.
            docTranslation.Save(_filesPath + PlugInName + string.Format(_paramConfig[FILE_SUFFIX].Value, ISO639_2));

            return docTranslation;
        }
    }
}
