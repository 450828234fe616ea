/*
 * Builds the shared runtime environment from one XML configuration node. The constructor stores
 * the project settings and normalizes the application directory. It then builds the language,
 * crypto and parameter configurations, the translator and the assembly path, in that order, and
 * finally publishes itself through Translation.Environment. The translator is created after the
 * language configuration because it needs its default language. It also reads IsTranslatorOn,
 * which is why the flags are assigned before Initialize runs. Assemblies are loaded or probed by
 * appending a file name to GlobalAssemblyCachePath.
 */
using System;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using System.Xml;
using Gemini.Core.BL.Interface.Crypto;
using Gemini.Core.BL.Base;
using Gemini.Configuration.XML.BL.Crypto;
using System.Reflection;
using System.IO;

namespace Gemini.Configuration.XML.BL.BO
{
    public abstract class Environment: Gemini.Core.BL.Interface.BO.IEnvironment
    {
        protected ILanguageConfig _languageConfig;
        protected ICryptoConfig _cryptoConfig;
        protected IParamConfig _paramConfig;
        protected ITranslator _translator;
        protected string _globalAssemblyCachePath = string.Empty;
        protected string _applicationDirectory = string.Empty;
        protected string _projectName = string.Empty;
        protected bool _isRemoteConfig = true;
        protected bool _isTranslatorOn = true;

        protected Environment(string ProjectName, string ApplicationDirectory, bool IsRemoteConfig, bool IsTranslatorOn, XmlNode XmlNode)
        {
            _isTranslatorOn = IsTranslatorOn;
            _isRemoteConfig = IsRemoteConfig;
            _projectName = ProjectName;
            // Guarantees a trailing backslash: "C:\App" becomes "C:\App\", while "C:\App\" is kept
            // as it is.
            _applicationDirectory = ApplicationDirectory + (ApplicationDirectory.EndsWith("\\")?string.Empty:"\\");
            // Must stay after the flag and path assignments, because the translator and the path
            // resolution receive this partly built instance and read its properties.
            Initialize(XmlNode);

            Translation.Environment = this;
        }

        private void Initialize(System.Xml.XmlNode XmlNode)
        {
            _languageConfig = new LanguageConfig(XmlNode);
            _cryptoConfig = new CryptoConfig(XmlNode);
            _paramConfig = new ParamConfig(XmlNode);
            // CreateNewTranslator is virtual and called from the constructor, so an override runs
            // before any derived constructor body and cannot rely on fields those bodies set.
            _translator = CreateNewTranslator(XmlNode);
            _globalAssemblyCachePath = Gemini.Utility.IO.GetValidPath(string.Empty, this);
        }

        protected virtual Gemini.Core.BL.Interface.ITranslator CreateNewTranslator(XmlNode XmlNode)
        {
            return new Configuration.XML.BL.Base.Translator(XmlNode, _languageConfig.Default, this);
        }

        public Gemini.Core.BL.Interface.ITranslator Translator
        {
            get { return _translator; }
        }

        #region IEnvironment Members

        public Gemini.Core.BL.Interface.BO.ILanguageConfig LanguageConfig
        {
            get { return _languageConfig; }
        }

        public Gemini.Core.BL.Interface.Crypto.ICryptoConfig CryptoConfig
        {
            get { return _cryptoConfig; }
        }

        public Gemini.Core.BL.Interface.IParamConfig ParamConfig
        {
            get { return _paramConfig; }
        }
        #endregion
        #region IEnvironment Members


        public string ApplicationDirectory
        {
            get { return _applicationDirectory; }
        }

        public string ProjectName
        {
            get { return _projectName; }
        }

        public string ProjectPath
        {
            get
            {
                if (_projectName != string.Empty)
                {
                    // "Shop" yields "/Shop/"; an empty project name yields "/".
                    return string.Format("/{0}/", _projectName);
                }
                else
                {
                    return "/";
                }
            }
        }

        public bool IsRemoteConfig
        {
            get { return _isRemoteConfig; }
        }

        public bool IsTranslatorOn
        {
            get { return _isTranslatorOn; }
        }

        public string GlobalAssemblyCachePath
        {
            get { return _globalAssemblyCachePath; }
        }

        #endregion

        #region IEnvironment Members


        public Assembly LoadAssembly(string FileName)
        {
            try
            {
                // The file name is appended with no separator added, so the stored path decides
                // whether the result is a valid file path.
                return Assembly.LoadFrom(GlobalAssemblyCachePath + FileName);
            }
            catch (System.Exception exp)
            {
                // Any load failure is rethrown as a plain Exception carrying the path, the file
                // name and the original message; the original exception itself is not attached.
                throw new System.Exception(string.Format("LoadAssembly \n{0}\n{1}\n{2}",
                                                    GlobalAssemblyCachePath,
                                                    FileName, 
                                                    exp.Message));
            }
        }

        #endregion

        #region IEnvironment Members


        public bool IsAssemblyExist(string FileName)
        {
            // File.Exists reports false instead of throwing for a missing file or an invalid path.
            return File.Exists(GlobalAssemblyCachePath + FileName);
        }

        #endregion
    }
}
