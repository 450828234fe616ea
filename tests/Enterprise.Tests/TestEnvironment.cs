using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Gemini.Core.BL.Interface;

namespace Enterprise.Tests
{
    /// <summary>
    /// The XML environment over the shipped configuration, as a program builds it from its directory.
    /// </summary>
    public class TestEnvironment : Gemini.Configuration.XML.BL.Base.Environment
    {
        public static string Directory
        {
            get { return Path.GetDirectoryName(typeof(TestEnvironment).Assembly.Location); }
        }

        public static XmlNode LoadConfig()
        {
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(Directory, Gemini.Dictionary.File.Config));
            return document.DocumentElement;
        }

        /// <summary>
        /// Points the system's mail (client 1001) at the local SMTP server on 127.0.0.1:25: new accounts
        /// and reminders get their passwords by e-mail, and other tests point it elsewhere.
        /// </summary>
        public void MailThroughLocalServer()
        {
            LORLARIA.FM.N005.VariableRepository.BL.VariableRepository options = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(this);
            options.Set(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.Server, 1001, "127.0.0.1");
            options.Set(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.Port, 1001, (int?)25);
            options.Set(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.From, 1001, "noreply@example.com");
            options.Set(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.IsSSL, 1001, (bool?)false);
        }

        /// <summary>
        /// The mails that the local SMTP server on 127.0.0.1:25 (.ci/run starts it) delivered into its maildir
        /// and that hold the text: the headers, a blank line and the body, a base64 body decoded.
        /// </summary>
        public static string[] Mails(string Text)
        {
            System.Threading.Thread.Sleep(300);
            return System.IO.Directory.GetFiles("/var/mail/enterprise/new").Select(File.ReadAllText).Select(m => m.Contains("Content-Transfer-Encoding: base64")
                    ? m.Substring(0, m.IndexOf("\n\n") + 2) + Encoding.UTF8.GetString(Convert.FromBase64String(m.Substring(m.IndexOf("\n\n")).Trim())) : m)
                .Where(m => m.Contains(Text)).ToArray();
        }

        private LORLARIA.FM.N001.Account.BL.Account _account;
        private Gemini.Core.BL.Interface.DAL.IChangeLog _changeLog;

        public TestEnvironment()
            : this(LoadConfig())
        {
        }

        public TestEnvironment(XmlNode Config)
            : base("Enterprise", Directory, false, false, Config)
        {
        }

        public LORLARIA.FM.N001.Account.BL.Account Account
        {
            get { return _account ?? (_account = new LORLARIA.FM.N001.Account.BL.Account(this)); }
        }

        /// <summary>
        /// The user a test runs as, already signed in: no session, no login attempt, no new user, so that
        /// tests running side by side don't change each other's logins and counts.
        /// </summary>
        public void SignIn(string Login)
        {
            _user = Account.User.View.RestoreByLoginOrEmail(Login);
        }

        public override bool AllowSetup
        {
            get { return false; }
        }

        public override Gemini.Core.BL.Interface.DAL.IChangeLog ChangeLog
        {
            get { return _changeLog ?? (_changeLog = new LORLARIA.FM.N002.ChangeLog.BL.ChangeLog(this)); }
        }

        protected override ISessionManager CreateSessionManager()
        {
            return new LORLARIA.FM.N001.Account.BL.Session(this) { IP = "127.0.0.1", ClientName = "Enterprise.Tests", ClientType = 1 };
        }

        /// <summary>
        /// As the web environment (051) logs in: the user, a session for him, and the attempt recorded.
        /// </summary>
        protected override IUserGroup DoLogin(string Login, string Pwd)
        {
            IUserGroup user = Account.User.View.LoginUser(Login, Pwd);
            long? sessionID = null;
            if (user != null)
            {
                ISession session = SessionManager.Create(user, SessionTimeOut, false);
                ((LORLARIA.FM.N001.Account.BL.Session)SessionManager).Current = session as LORLARIA.FM.N001.Account.BL.BO.Session;
                sessionID = session.ID;
            }
            Account.User.LoginAttempt(Login, Pwd, sessionID, (user != null) ? user.ID : null);
            return user;
        }
    }
}
