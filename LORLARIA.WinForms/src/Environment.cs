using System;
using System.IO;
using System.Xml;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N001.Account.BL;
using static Gemini.Utility.Cipher;

namespace LORLARIA.WinForms
{
    /// <summary>
    /// The admin client's environment over the XML configuration: users log in through the FM
    /// account business logic with a session of their own, and a screen right is the right that the
    /// user's group holds on that screen.
    /// </summary>
    public class Environment : Gemini.Configuration.XML.WinForms.Base.Environment
    {
        #region Attribute

        public const string PROJECT_NAME = "Enterprise";
        /// <summary>
        /// Sessions of this client are told from those of the web application (2) by their type.
        /// </summary>
        private const int SESSION_CLIENT_TYPE = 1;

        private Account _account;
        private Gemini.Core.BL.Interface.DAL.IChangeLog _changeLog;

        #endregion

        #region Constructor

        public Environment(string ApplicationDirectory, XmlNode XmlConfig)
            : base(PROJECT_NAME, ApplicationDirectory, false, true, XmlConfig)
        {
            OnCheckAccess += new Gemini.Configuration.XML.BL.Base.CheckAccessEventHandler(CheckRight);
        }

        /// <summary>
        /// The configuration in the application directory: the encrypted one that Setup saves, else
        /// the plain one.
        /// </summary>
        public static XmlNode LoadConfig(string ApplicationDirectory)
        {
            XmlDocument config = new XmlDocument();
            config.XmlResolver = null;
            string encrypted = Path.Combine(ApplicationDirectory, Gemini.Dictionary.File.ConfigEncrypted);
            if (File.Exists(encrypted))
            {
                config.Load(DES.Decrypt(encrypted, Gemini.Dictionary.ServerPorts.Key, Gemini.Dictionary.ServerPorts.IV));
            }
            else
            {
                config.Load(Path.Combine(ApplicationDirectory, Gemini.Dictionary.File.Config));
            }
            return config.DocumentElement;
        }

        #endregion

        #region Property

        protected Account Account
        {
            get { return _account ?? (_account = new Account(this)); }
        }

        public override Gemini.Core.BL.Interface.DAL.IChangeLog ChangeLog
        {
            get { return _changeLog ?? (_changeLog = new LORLARIA.FM.N002.ChangeLog.BL.ChangeLog(this)); }
        }

        /// <summary>
        /// Set once by the main window when it is created.
        /// </summary>
        internal void SetMainWindow(IMainWindow MainWindow)
        {
            _mainWindow = MainWindow;
        }

        #endregion

        #region Login

        /// <summary>
        /// A session is kept with this machine's address and name, which its check compares.
        /// </summary>
        protected override ISessionManager CreateSessionManager()
        {
            return new Session(this) { IP = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName())[0].ToString(), ClientName = System.Environment.MachineName, ClientType = SESSION_CLIENT_TYPE };
        }

        /// <summary>
        /// As the web environment (051) logs in: the user, a session for him, and every attempt
        /// recorded.
        /// </summary>
        protected override IUserGroup DoLogin(string Login, string Pwd)
        {
            IUserGroup user = Account.User.View.LoginUser(Login, Pwd);
            long? sessionID = null;
            if (user != null)
            {
                ISession session = SessionManager.Create(user, SessionTimeOut, false);
                if (session != null)
                {
                    ((Session)SessionManager).Current = session as LORLARIA.FM.N001.Account.BL.BO.Session;
                    sessionID = session.ID;
                }
            }
            Account.User.LoginAttempt(Login, Pwd, sessionID, (user != null) ? user.ID : null);
            return user;
        }

        /// <summary>
        /// Closes the session of the user who logs out.
        /// </summary>
        public override bool Logout()
        {
            ISession session = SessionManager.Current;
            if (session != null && SessionManager.IsValid(session))
            {
                SessionManager.Close(session);
            }
            ((Session)SessionManager).Current = null;
            return base.Logout();
        }

        #endregion

        #region Access

        /// <summary>
        /// The right of the user's group on the screen of the client with this ObjectBID: View (Run),
        /// Create, Save or Remove. A screen the group holds no right on is refused.
        /// </summary>
        private bool CheckRight(IUser User, long? ClientID, int ObjectBID, string ObjectName, int Right)
        {
            LORLARIA.FM.N001.Account.BL.BO.User user = User as LORLARIA.FM.N001.Account.BL.BO.User;
            if (user == null)
            {
                return false;
            }
            foreach (LORLARIA.FM.N001.Account.BL.BO.View.Group_WinFormsPlugin right in Account.WinForms.Restore(Account.Group.View_Restore(user.GroupID)))
            {
                if (right.WinFormsPluginClientID == ClientID && right.WinFormsPluginObjectID == ObjectBID)
                {
                    switch ((LORLARIA.FM.N001.Account.BL.Dictionary.RightType)Right)
                    {
                        case LORLARIA.FM.N001.Account.BL.Dictionary.RightType.View: return right.IsView ?? false;
                        case LORLARIA.FM.N001.Account.BL.Dictionary.RightType.Create: return right.IsCreate ?? false;
                        case LORLARIA.FM.N001.Account.BL.Dictionary.RightType.Save: return right.IsSave ?? false;
                        case LORLARIA.FM.N001.Account.BL.Dictionary.RightType.Remove: return right.IsRemove ?? false;
                    }
                }
            }
            return false;
        }

        #endregion
    }
}
