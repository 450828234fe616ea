/*
 * Root business logic of the Account plug-in. The constructor builds the data-access and
 * related-plug-in repositories. The User, Group, Client, WinForms and Session logic objects are
 * each created on the first read of their property and reused after that. All of them reach the
 * database through the one shared _dal. ClientBL and SessionBL are nested here, and so are the two
 * repositories, which likewise create each object on first use.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.FM.N001.Account.BL
{
    /// <summary>
    /// Business logic of the accounts: users, groups, clients, WinForms plug-ins with their rights
    /// and sessions, each part through the data-access objects of this plug-in.
    /// </summary>
    public partial class Account : BusinessLogicPlugIn
    {
        #region Variables

        /// <summary>
        /// One repository per Account, shared by every sub-logic object through BLP, so each
        /// data-access object is built once per Account.
        /// </summary>
        private DALRepository _dal;
        private RBLRepository _rbl;
        /// <summary>
        /// Each sub-logic field stays null until its property is first read.
        /// </summary>
        private UserBL _userBL;
        private GroupBL _groupBL;
        private ClientBL _clientBL;
        private WinFormsBL _winFormsBL;
        private SessionBL _sessionBL;

        #endregion

        #region Constructor

        public Account(Gemini.Core.BL.Interface.IEnvironment Environment)
            : base(Environment)
        {
            // Created in the constructor, so _dal and _rbl are already set when any sub-logic
            // object first calls through BLP.
            _dal = new DALRepository(this);
            _rbl = new RBLRepository(this);
        }

        #endregion

        #region BusinessLogicPlugIn

        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        /// <summary>
        /// This number is also the client that ClientBL.Remove refuses to remove and the client
        /// that GroupBL.RestoreAnonymouUser searches with.
        /// </summary>
        public override long ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }

        #endregion

        #region Sub business logic

        /// <summary>
        /// The first read builds the UserBL and later reads return that same object; the other four
        /// properties follow this pattern.
        /// </summary>
        public UserBL User
        {
            get
            {
                if (_userBL == null)
                {
                    _userBL = new UserBL(this);
                }
                return _userBL;
            }
        }

        public GroupBL Group
        {
            get
            {
                if (_groupBL == null)
                {
                    _groupBL = new GroupBL(this);
                }
                return _groupBL;
            }
        }

        public ClientBL Client
        {
            get
            {
                if (_clientBL == null)
                {
                    _clientBL = new ClientBL(this);
                }
                return _clientBL;
            }
        }

        public WinFormsBL WinForms
        {
            get
            {
                if (_winFormsBL == null)
                {
                    _winFormsBL = new WinFormsBL(this);
                }
                return _winFormsBL;
            }
        }

        public SessionBL Session
        {
            get
            {
                if (_sessionBL == null)
                {
                    _sessionBL = new SessionBL(this);
                }
                return _sessionBL;
            }
        }

        #endregion

        #region ClientBL

        /// <summary>
        /// Client operations, each passed on to _dal.Client. Null input gives a failed
        /// MethodResult.
        /// </summary>
        public class ClientBL : BusinessLogicPlugInClass<Account>
        {
            public ClientBL(Account BL) : base(BL) { }

            public List<BO.Client> Restore()
            {
                return BLP._dal.Client.Restore();
            }

            public BO.Client Restore(long? ID)
            {
                return BLP._dal.Client.Restore(ID);
            }

            public BO.Client New()
            {
                return BLP._dal.Client.New();
            }

            /// <summary>
            /// Creates a new client (under the ID it was given, the client number of its plug-in),
            /// updates a stored one.
            /// </summary>
            public MethodResult Save(BO.Client Client)
            {
                if (Client == null)
                {
                    return new MethodResult(false);
                }
                // State decides here, not ID: only a client whose State is Created goes to Create,
                // and any other state, such as a restored and changed client, goes to Update.
                return new MethodResult(Client.State != BaseStateType.Created ? BLP._dal.Client.Update(Client) : BLP._dal.Client.Create(Client));
            }

            /// <summary>
            /// Soft delete. The Account plug-in's own client stays.
            /// </summary>
            public MethodResult Remove(BO.Client Client)
            {
                if (Client == null)
                {
                    return new MethodResult(false);
                }

                // Compared with Dictionary.Clients.PlugIn, the same number that Account.ClientID
                // reports; every other client goes on to the soft delete. The refusal message
                // names the client by its DisplayValue.
                if (Client.ID == Dictionary.Clients.PlugIn)
                {
                    return new MethodResult(Gemini.Dictionary.Text.RemoveFailedObjectInUse.ValueFormat(Client.DisplayValue), false);
                }

                return new MethodResult(BLP._dal.Client.Remove(Client));
            }

            /// <summary>
            /// Deletes every client row; a failure comes back in the result.
            /// </summary>
            public MethodResult Delete()
            {
                // Same pattern as GroupBL.Delete: an exception is caught and added to the result
                // instead of being thrown.
                MethodResult result = new MethodResult();
                try
                {
                    BLP._dal.Client.Delete();
                }
                catch (System.Exception ex)
                {
                    result.Add(ex);
                }
                return result;
            }
        }

        #endregion

        #region SessionBL

        /// <summary>
        /// Session reading through the SessionView data-access object, plus a readable name for the
        /// kind of client a session came from.
        /// </summary>
        public class SessionBL : BusinessLogicPlugInClass<Account>
        {
            public SessionBL(Account BL) : base(BL) { }

            /// <summary>
            /// Counts every session, whatever the search.
            /// </summary>
            public int Count()
            {
                return BLP._dal.SessionView.Count();
            }

            public List<BO.View.Session> RestoreView(BO.View.Session.Search Search)
            {
                // The search object is passed on as it is.
                return BLP._dal.SessionView.Restore(Search);
            }

            public BO.View.Session RestoreView(long? ID)
            {
                return BLP._dal.SessionView.Restore(ID);
            }

            public BO.View.Session RestoreView(IBaseUnique<long?> Object)
            {
                // A null object gives null without a database call.
                return (Object == null) ? null : RestoreView(Object.ID);
            }

            /// <summary>
            /// Name of the kind of client that opened the session; an unknown kind reads as Other.
            /// </summary>
            public string GetSessionType(BO.View.Session Session)
            {
                // Session must not be null, since its ClientType is read at once. A null
                // ClientType becomes Other through the ?? default. A number that matches no
                // SessionClientType member also lands in default and reads as Other, while the WWW
                // number gives the WWW text.
                switch ((SessionClientType)(Session.ClientType ?? (int)SessionClientType.Other))
                {
                    case SessionClientType.WinForms: return Dictionary.Text.SessionType.WinForms.Value;
                    case SessionClientType.WWW: return Dictionary.Text.SessionType.WWW.Value;
                    case SessionClientType.AJAX: return Dictionary.Text.SessionType.AJAX.Value;
                    case SessionClientType.Mobile: return Dictionary.Text.SessionType.Mobile.Value;
                    case SessionClientType.Service: return Dictionary.Text.SessionType.Service.Value;
                    case SessionClientType.API: return Dictionary.Text.SessionType.API.Value;
                    default: return Dictionary.Text.SessionType.Other.Value;
                }
            }
        }

        #endregion

        #region DALRepository

        /// <summary>
        /// Creates each data-access object on first use, all with the plug-in's environment and
        /// driver.
        /// </summary>
        protected class DALRepository
        {
            /// <summary>
            /// The plug-in that each data-access object is built with; it is set once in the
            /// constructor.
            /// </summary>
            private BusinessLogicPlugIn _businessLogicPlugIn;

            /// <summary>
            /// Every field below stays null until its property is first read.
            /// </summary>
            private DAL.User _user;
            private DAL.View.User _userView;
            private DAL.Group _group;
            private DAL.View.Group _groupView;
            private DAL.Client _client;
            private DAL.WinFormsPlugin _winFormsPlugin;
            private DAL.Group_WinFormsPlugin _group_WinFormsPlugin;
            private DAL.View.Group_WinFormsPlugin _group_WinFormsPluginView;
            private DAL.View.Session _sessionView;
            private DAL.LoginAttempt _loginAttempt;

            /// <summary>
            /// Only stores the plug-in; nothing is built until a property is read.
            /// </summary>
            internal DALRepository(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            internal DAL.User User
            {
                // The first read builds DAL.User and later reads return the same object; every
                // property below works the same way.
                get { if (_user == null) { _user = new DAL.User(_businessLogicPlugIn); } return _user; }
            }

            internal DAL.View.User UserView
            {
                get { if (_userView == null) { _userView = new DAL.View.User(_businessLogicPlugIn); } return _userView; }
            }

            internal DAL.Group Group
            {
                get { if (_group == null) { _group = new DAL.Group(_businessLogicPlugIn); } return _group; }
            }

            internal DAL.View.Group GroupView
            {
                get { if (_groupView == null) { _groupView = new DAL.View.Group(_businessLogicPlugIn); } return _groupView; }
            }

            internal DAL.Client Client
            {
                get { if (_client == null) { _client = new DAL.Client(_businessLogicPlugIn); } return _client; }
            }

            internal DAL.WinFormsPlugin WinFormsPlugin
            {
                get { if (_winFormsPlugin == null) { _winFormsPlugin = new DAL.WinFormsPlugin(_businessLogicPlugIn); } return _winFormsPlugin; }
            }

            internal DAL.Group_WinFormsPlugin Group_WinFormsPlugin
            {
                get { if (_group_WinFormsPlugin == null) { _group_WinFormsPlugin = new DAL.Group_WinFormsPlugin(_businessLogicPlugIn); } return _group_WinFormsPlugin; }
            }

            internal DAL.View.Group_WinFormsPlugin Group_WinFormsPluginView
            {
                get { if (_group_WinFormsPluginView == null) { _group_WinFormsPluginView = new DAL.View.Group_WinFormsPlugin(_businessLogicPlugIn); } return _group_WinFormsPluginView; }
            }

            internal DAL.View.Session SessionView
            {
                get { if (_sessionView == null) { _sessionView = new DAL.View.Session(_businessLogicPlugIn); } return _sessionView; }
            }

            internal DAL.LoginAttempt LoginAttempt
            {
                get { if (_loginAttempt == null) { _loginAttempt = new DAL.LoginAttempt(_businessLogicPlugIn); } return _loginAttempt; }
            }
        }

        #endregion

        #region RBLRepository

        /// <summary>
        /// Other plug-ins this one uses, created on first use with the same environment.
        /// </summary>
        protected class RBLRepository
        {
            private BusinessLogicPlugIn _businessLogicPlugIn;
            /// <summary>
            /// Null until VariableRepository is first read.
            /// </summary>
            private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _variableRepository;

            internal RBLRepository(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            /// <summary>
            /// Keeps the options of the accounts, such as the e-mail server.
            /// </summary>
            internal LORLARIA.FM.N005.VariableRepository.BL.VariableRepository VariableRepository
            {
                get
                {
                    if (_variableRepository == null)
                    {
                        // Only the Environment is handed over, so the VariableRepository is its
                        // own plug-in object that shares this plug-in's environment.
                        _variableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(_businessLogicPlugIn.Environment);
                    }
                    return _variableRepository;
                }
            }
        }

        #endregion
    }
}
