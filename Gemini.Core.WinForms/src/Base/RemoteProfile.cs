/*
 * Abstract holder for a project's name and its paths: home directory, configuration, updates,
 * licence file, customer logo and translations.
 */
using System;
using Gemini.Core.WinForms.Interface;

namespace Gemini.Core.WinForms.Base
{
    /// <summary>
    /// Implements IRemoteProfile purely through read-only getters over the fields below.
    /// </summary>
    public abstract class RemoteProfile : IRemoteProfile
    {
        #region Attribute

        /// <summary>
        /// The fields are protected and there are no setters or constructor here, so only
        /// subclasses can assign them; until they do, each property returns null.
        /// </summary>
        protected string _projectName;
        protected string _configPath;
        protected string _updatePath;
        protected string _licenceFile;
        protected string _customerLogoFile;
        protected string _homeDirectory;
        protected string _translationPath;

        #endregion Attribute

        #region Property

        public string ProjectName
        {
            get { return _projectName; }
        }

        public string HomeDirectory
        {
            get { return _homeDirectory; }
        }

        public string ConfigPath
        {
            get { return _configPath; }
        }

        public string UpdatePath
        {
            get { return _updatePath; }
        }

        public string LicenceFile
        {
            get { return _licenceFile; }
        }

        public string CustomerLogoFile
        {
            get { return _customerLogoFile; }
        }

        public string TranslationPath
        {
            get { return _translationPath; }
        }

        #endregion Property

        #region Constructor
        #endregion Constructor
    }

}
