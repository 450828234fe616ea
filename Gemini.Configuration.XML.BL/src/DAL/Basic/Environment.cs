/*
 * Data-access layer of the environment. It adds the driver configuration, read from the same XML
 * after the base configuration is complete. It also holds the logged-in user, whose lookup
 * subclasses supply through DoLogin.
 */
using System;
using System.Xml;
using Gemini.Core.BL.Interface.Crypto;
using Gemini.Configuration.XML.BL.Crypto;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.BL.DAL.Basic
{
    public abstract class Environment: Gemini.Configuration.XML.BL.BO.Environment, Gemini.Core.BL.Interface.DAL.IEnvironment
    {
        protected DriverConfig _driverConfig;
        protected IUserGroup _user;

        public abstract Gemini.Core.BL.Interface.DAL.IChangeLog ChangeLog { get; }

        protected abstract IUserGroup DoLogin(string Login, string Pwd);

        public Gemini.Core.BL.Interface.DAL.IDriverConfig DriverConfig
        {
            get { return _driverConfig; }
        }

        public Gemini.Core.BL.Interface.IUserGroup User
        {
            get { return _user; }
        }

        protected Environment(string ProjectName, string ApplicationDirectory, bool IsRemoteConfig, bool IsTranslatorOn, XmlNode XmlConfig)
            : base(ProjectName, ApplicationDirectory, IsRemoteConfig, IsTranslatorOn, XmlConfig)
        {
            // Assigned only after the base constructor returns, so code run by the base
            // constructor sees DriverConfig as null.
            _driverConfig = new DriverConfig(XmlConfig);
        }

        #region IEnvironment Members

        public virtual bool Login(string Login, string Pwd)
        {
            // A failed login stores null, so it also drops any user kept from an earlier
            // successful login.
            _user = DoLogin(Login, Pwd);

            return !(_user == null);
        }

        public virtual bool Logout()
        {
            // Logout always reports success and only clears the stored user.
            _user = null;

            return true;
        }

        #endregion
    }
}
