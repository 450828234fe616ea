/*
 * Extends the XML business-layer environment with WinForms services: configs for windows, web page
 * components and control translators, plus a translator, a plug-in handler and a windows handler.
 * The constructor runs the base setup, then builds the three configs from the same XML node. After
 * that it creates each service and hands it this environment through IEnvironmentInitializer.
 * Everything is read through read-only properties; the main window, remote profile and logo are
 * not assigned here.
 */
using System;
using System.Drawing;
using System.Xml;
using Gemini.Configuration.XML.BL;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.WinForms.Base;




namespace Gemini.Configuration.XML.WinForms.Base
{
    public abstract class Environment : Configuration.XML.BL.Base.Environment, Core.WinForms.Interface.IEnvironment
    {
        /// <summary>
        /// Static, so one logo is shared by every environment instance.
        /// </summary>
        protected static Image _imageLogo;
        protected WindowsConfig _windowsConfig;
        protected WebPageComponentsConfig _webPageComponentsConfig;
        protected ControlTranslatorConfig _controlTranslatorConfig;
        protected IPlugInHandler _pluginHandler;
        protected IWindowsHandler _windowsHandler;
        protected IWinFormsTranslator _interfaceTranslator;
        /// <summary>
        /// Set by its field initializer, which in C# runs before any constructor body, so it is
        /// already assigned when Initialize runs.
        /// </summary>
        protected IEventLog _eventLog = new Core.WinForms.Base.EventLog();
        protected IMainWindow _mainWindow;
        protected IRemoteProfile _remoteProfile;


        protected Environment(string ProjectName, string ApplicationDirectory, bool IsRemoteConfig, bool IsTranslatorOn, XmlNode XmlConfig) : base(ProjectName, ApplicationDirectory, IsRemoteConfig, IsTranslatorOn, XmlConfig)
        {
            // Runs during construction, before the body of any derived constructor, so services
            // initialized here see only state set by this class and its bases.
            Initialize(XmlConfig);
        }

        private void Initialize(XmlNode XmlConfig)
        {
            _windowsConfig = new WindowsConfig(XmlConfig);
            _webPageComponentsConfig = new WebPageComponentsConfig(XmlConfig);
            // Configs are built before the services so that a service reading them through this
            // environment during its Initialize finds them assigned.
            _controlTranslatorConfig = new ControlTranslatorConfig(XmlConfig);

            // Each cast throws InvalidCastException if the created object does not implement
            // IEnvironmentInitializer.
            _interfaceTranslator = new WinFormsTranslator();
            ((IEnvironmentInitializer)_interfaceTranslator).Initialize(this);

            _pluginHandler = new PlugInHandler();
            ((IEnvironmentInitializer)_pluginHandler).Initialize(this);

            _windowsHandler = new WindowsHandler();
            ((IEnvironmentInitializer)_windowsHandler).Initialize(this);
        }

        public override bool AllowSetup
        {
            get { return true; }
        }

        public IControlTranslatorConfig ControlTranslatorConfig { get { return _controlTranslatorConfig; } }

        public IWindowsConfig WindowsConfig { get { return _windowsConfig; } }

        public IWebPageComponentsConfig WebPageComponentsConfig { get { return _webPageComponentsConfig; } }

        public IPlugInHandler PluginHandler { get { return _pluginHandler; } }

        public IWindowsHandler WindowsHandler { get { return _windowsHandler; } }

        public IWinFormsTranslator WinFormsTranslator { get { return _interfaceTranslator; } }

        public IMainWindow MainWindow { get { return _mainWindow; } }

        public Image ImageLogo { get { return _imageLogo; } }

        public IEventLog EventLog { get { return _eventLog; } }

        public IRemoteProfile RemoteProfile { get { return _remoteProfile; } }

        public bool IsDeveloperUser
        {
            get
            {
                // The cast throws if User is not an IUser; a null ID makes the comparison false,
                // so only an ID of exactly -1000 yields true.
                long? id = ((Core.BL.Interface.BO.IUser)User).ID;
                return (id == -1000L && id != null);
            }
        }
    }
}
