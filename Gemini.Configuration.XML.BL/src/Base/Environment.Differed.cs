/*
 * Top layer of the environment chain, built on the data-access and configuration layers. It adds a
 * context, a message object, the business logic plug-in configuration and a lazily created session
 * manager. Access checks and one-time setup of groups, users and clients are handed to event
 * subscribers. The setup methods record the keys they have already raised in static sets. Each key
 * therefore fires at most once per process across every instance, and only once a subscriber
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Configuration.XML.BL.DAL.Basic;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.BL.Base
{
    public abstract class Environment: DAL.Basic.Environment, Gemini.Core.BL.Interface.IEnvironment
    {
        protected Gemini.Core.BL.Base.Context _context;
        protected Gemini.Core.BL.Base.Message _message;
        protected BusinessLogicPlugInConfig _plugInConfig;
        protected ISessionManager _sessionManager;
        protected int _sessionTimeOut = 10;

        public abstract bool AllowSetup { get; }

        protected Environment(string ProjectName, string ApplicationDirectory, bool IsRemoteConfig, bool IsTranslatorOn, XmlNode XmlConfig)
            : base(ProjectName, ApplicationDirectory, IsRemoteConfig, IsTranslatorOn, XmlConfig)
        {

            _context = new Core.BL.Base.Context();
            _message = new Core.BL.Base.Message();

            // Built after the whole base chain, so it is still null while the base constructors
            // run, including an overridden CreateNewTranslator.
            _plugInConfig = new BusinessLogicPlugInConfig(XmlConfig);
        }

        #region IEnvironment Members
        public Gemini.Core.BL.Interface.IContext Context
        {
            get { return _context; }
        }

        public Gemini.Core.BL.Interface.IMessage Message
        {
            get { return _message; }
        }

        public Gemini.Core.BL.Interface.IBusinessLogicPlugInConfig BusinessLogicPlugInConfig
        {
            get { return _plugInConfig; }
        }

        public int SessionTimeOut
        {
            get { return _sessionTimeOut; }
        }

        public Gemini.Core.BL.Interface.ISessionManager SessionManager
        {
            get
            {
                // The default factory returns null, so without an override this getter calls it
                // again on every access and returns null.
                if (_sessionManager == null)
                {
                    _sessionManager = CreateSessionManager();
                }

                return _sessionManager;
            }
        }
        #endregion

        protected virtual ISessionManager CreateSessionManager()
        {
            return null;
        }

        public event CheckAccessEventHandler OnCheckAccess;

        public bool CheckAccess(Gemini.Core.BL.Interface.BO.IUser User, long? ClientID, int ObjectBID, string ObjectName, int Right)
        {
            // With no subscriber, access is denied; with several, the delegate returns the result
            // of the last one invoked.
            return (OnCheckAccess != null) ? OnCheckAccess(User, ClientID, ObjectBID, ObjectName, Right) : false;
        }

        public event GroupStubEventHandler OnSetupGroup;
        static HashSet<string> _registeredGroupStubs = new HashSet<string>();

        public void SetupGroup(long ClientID, long EnumID, Func<IGroupStub> GroupStubCreate)
        {
            // Zero or negative IDs are ignored entirely.
            if (ClientID > 0 && EnumID > 0)
            {
                // The key combines both IDs; for example, client 5 and enum 12 give "5_12".
                string testValue = string.Format("{0}_{1}", ClientID, EnumID);
                if (!_registeredGroupStubs.Contains(testValue) && OnSetupGroup != null)
                {
                    OnSetupGroup(GroupStubCreate());
                    // Recorded only after the handler returns, so a throwing handler, or a call
                    // made before anyone subscribes, leaves the key open for a later call; the
                    // factory is invoked only when the event is raised.
                    _registeredGroupStubs.Add(testValue);
                }
            }
        }

        public event UserStubEventHandler OnSetupUser;
        static HashSet<string> _registeredUserStubs = new HashSet<string>();

        public void SetupUser(long ClientID, long EnumID, Func<IUserStub> UserStubCreate)
        {
            if (ClientID > 0 && EnumID > 0)
            {
                string testValue = string.Format("{0}_{1}", ClientID, EnumID);
                if (!_registeredUserStubs.Contains(testValue) && OnSetupUser != null)
                {
                    OnSetupUser(UserStubCreate());
                    _registeredUserStubs.Add(testValue);
                }
            }
        }

        public event ClientStubEventHandler OnSetupClient;
        static HashSet<long> _registeredClientStubs = new HashSet<long>();

        public void SetupClient(long ClientID, Func<IClientStub> ClientStubCreate)
        {
            // Unlike the group and user setups, any ClientID is accepted here, including zero or
            // negative values.
            if (!_registeredClientStubs.Contains(ClientID) && OnSetupClient != null)
            {
                OnSetupClient(ClientStubCreate());
                _registeredClientStubs.Add(ClientID);
            }
        }

     }
}
