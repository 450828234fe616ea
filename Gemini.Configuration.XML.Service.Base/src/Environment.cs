/*
 * Extends the base environment with a service configuration built from the same XML node that the
 * base constructor receives. The node is read once, during construction, and the result is exposed
 * read-only afterwards.
 */
using System.Xml;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.Service.Interface;
using Gemini.Dictionary;

namespace Gemini.Configuration.XML.Service.Base
{
    public abstract class Environment : BL.Base.Environment, Gemini.Core.Service.Interface.IEnvironment
    {
        private IServiceConfig _serviceConfig;

        #region ctor's

        protected Environment(string ProjectName, string ApplicationDictionary, bool IsRemoteConfig, bool IsTranslatorOn, XmlNode XmlConfig) : base(ProjectName, ApplicationDictionary, IsRemoteConfig, IsTranslatorOn, XmlConfig)
        {
            // Runs only after the base constructor has finished with XmlConfig, so the service
            // section is read from the same node.
            Initialize(XmlConfig);
        }
        #endregion

        #region private methods

        private void Initialize(XmlNode XmlService)
        {
            _serviceConfig = new ServiceConfig(XmlService);
        }

        #endregion private methods

        #region properties

        public IServiceConfig ServiceConfig
        {
            get
            {
                return _serviceConfig; 
            }
        } 
        #endregion properties
    }
}
