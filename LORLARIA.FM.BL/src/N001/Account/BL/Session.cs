/*
 * Manages a client's sessions with the business logic: it creates them with a random GUID key,
 * looks them up, extends their expiry, checks validity and closes them. The manager holds the
 * caller's IP, client name and client type, copies them into new sessions and compares them in
 * IsValid. Persistence goes through the nested DALSession, which builds the session table the
 * first time it is used. The ISessionManager members forward to the public methods and cast
 * interface sessions to BO.Session. Session state is not supported here.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N001.Account.BL.DAL;

namespace LORLARIA.FM.N001.Account.BL
{
    /// <summary>
    /// Manager for processing the user interaction session with BL
    /// </summary>
    public class Session : BusinessLogicPlugIn, ISessionManager
    {
        #region ==================== Private Fields ====================
        /// <summary>
        /// Get returns this session from memory when its UID matches; in this class only the
        /// Current setter assigns it.
        /// </summary>
        BO.Session _current;
        /// <summary>
        /// Created in the constructor, so every method can use it without a null check.
        /// </summary>
        DALSession _dal;
        #endregion


        #region ==================== Constructors ====================
        /// <summary>
        /// Constructs a new instance of <see cref="Session">Session</see> with default context
        /// </summary>
        public Session(Gemini.Core.BL.Interface.IEnvironment Environment) : base(Environment) 
        {
            _dal = new DALSession(this);
        }
        #endregion


        #region ==================== Properties ====================
        /// <summary>
        /// Get Current Session of BL
        /// </summary>
        /// <returns>Standard Session</returns>
        public BO.Session Current
        {
            get { return _current; }
            set { _current = value; }
        }

        /// <summary>
        /// IP, ClientName and ClientType describe the calling client. Create copies them into a new
        /// session, and IsValid compares IP and ClientName with the stored values.
        /// </summary>
        public string IP
        {
            get;
            set;
        }

        public string ClientName
        {
            get;
            set;
        }

        public int ClientType
        {
            get;
            set;
        }

        #endregion

        #region ==================== Private Methods ====================

        /// <summary>
        /// Extend session expiry by the timeout
        /// </summary>
        /// <param name="Session">Instance session</param>
        /// <param name="TimeOutMinutes">Session time</param>
        private void ReuseSession(BO.Session Session, int TimeOutMinutes)
        {
            // Expiry is counted from the current local time, not from the old expiry: with 30
            // minutes at 10:00 the session expires at 10:30, whatever its previous value was.
            Session.ExpireDate = DateTime.Now.AddMinutes(TimeOutMinutes);
        }

        private void CloseOtherSessionsForUser(BO.Session Session)
        {
            // Only sessions the query reports as active are changed; a null or empty result leaves
            // everything as it is.
            List<BO.Session> sessions = _dal.Session.RestoreActiveSessionForUserID(Session.UserID);
            if (sessions != null && sessions.Count > 0)
            {
                foreach (BO.Session session in sessions)
                {
                    // The session passed in stays open because its UID is skipped, even if the
                    // query also returns it.
                    if (!session.UID.Equals(Session.UID))
                    {
                        // An expiry equal to now makes IsValid fail for that session from then on,
                        // because IsValid needs ExpireDate to be later than now.
                        session.ExpireDate = DateTime.Now;
                        _dal.Session.Update(session);
                    }
                }
            }
        }
        #endregion

        #region ==================== IBasePlugIn ISession ====================

        ISession ISessionManager.Create(IUser User, int TimeOutMinutes, bool CloseOtherSessions)
        {
            return Create(User, TimeOutMinutes, CloseOtherSessions);
        }

        ISession ISessionManager.Get(string UID)
        {
            return Get(UID);
        }

        bool ISessionManager.Update(ISession Session, int TimeOutMinutes, bool GenerateNewUID, bool CloseOtherSessions)
        {
            // A session that is not a BO.Session becomes null here, so IsValid rejects it and
            // Update returns false.
            return Update(Session as BO.Session, TimeOutMinutes, GenerateNewUID, CloseOtherSessions);
        }

        bool ISessionManager.IsValid(ISession Session)
        {
            return IsValid(Session as BO.Session);
        }


        /// <summary>
        /// Omitted in this plugIn
        /// </summary>
        ISessionState ISessionManager.GetSessionState(ISession Session)
        {
            // Session state is not supported, so callers always receive null.
            return null;
        }


        /// <summary>
        /// Omitted in this plugIn
        /// </summary>
        bool ISessionManager.SetSessionState(ISessionState SessionState)
        {
            // Always reports failure because session state is not stored.
            return false;
        }

        ISession ISessionManager.Current
        {
            get { return _current; }
        }

        void ISessionManager.Close(ISession Session)
        {
            Close(Session as BO.Session);
        }

        bool ISessionManager.UpdateActivity()
        {
            return UpdateActivity();
        }

        bool ISessionManager.UpdateActivity(ISession Session)
        {
            return UpdateActivity(Session);
        }
        #endregion
        #region ==================== Add-On ====================
        #region ==================== Public Methods ====================

        /// <summary>
        /// Get session by UID
        /// </summary>
        /// <param name="UID">Session UID</param>
        /// <returns>Session</returns>
        public BO.Session Get(string UID)
        {
            // A null or empty UID gives null without touching the database.
            if (!string.IsNullOrEmpty(UID))
            { 
                // When the UID matches the current session, that session comes from memory,
                // together with any changes not yet saved to it.
                if (_current != null && _current.UID == UID)
	            {
                    return _current;
                }
                else
                {
                    return _dal.Session.Restore(UID);
                }
            }
            return null;
        }

        /// <summary>
        /// Create new session for current user 
        /// </summary>
        /// <param name="User">Authorized user</param>
        /// <param name="TimeOutMinutes">Count minutes session will available</param>
        /// <param name="CloseOtherSessions">Close other session for current user</param>
        /// <returns>New session</returns>
        public BO.Session Create(IUser User, int TimeOutMinutes, bool CloseOtherSessions)
        {
            // The expiry, key and client details are all filled in before the single Create call
            // stores the new session.
            BO.Session session = _dal.Session.New();

            ReuseSession(session, TimeOutMinutes);

            session.UID = Guid.NewGuid().ToString();
            session.UserID = User.ID;
            session.IP = this.IP;
            session.ClientName = this.ClientName;
            session.ClientType = this.ClientType;

            // Other sessions are closed only after the new one is stored; if Create fails, the
            // method returns null and leaves them open.
            if (_dal.Session.Create(session))
            {
                if (CloseOtherSessions)
                {
                    // The new session is skipped there by its UID, so it stays active.
                    CloseOtherSessionsForUser(session);
                }
                // The result is not assigned to Current, so Get reads it from the table unless a
                // caller sets Current.
                return session;             
            }
            return null;
        }

        /// <summary>
        /// An expired session, or one whose IP or client name does not match, is not saved and
        /// gives false. With GenerateNewUID the session receives a new GUID before it is saved, and
        /// CloseOtherSessions then compares against that new key.
        /// </summary>
        public bool Update(BO.Session Session, int TimeOutMinutes, bool GenerateNewUID, bool CloseOtherSessions)
        {
            if (IsValid(Session))
            {
                ReuseSession(Session, TimeOutMinutes);
                if (GenerateNewUID)
                {
                    Session.UID = Guid.NewGuid().ToString();
                }

                ((ISession)Session).UpdateActivity();

                // Other sessions are closed only after this one has been saved.
                if (_dal.Session.Update(Session))
                {
                    if (CloseOtherSessions)
                    {
                        CloseOtherSessionsForUser(Session);
                    }
                    return true;
                }
            }
            return false;
        }

        public bool UpdateActivity()
        {
            if (_current != null)
            {
                ((ISession)_current).UpdateActivity();
                // Each activity refresh extends the expiry by a fixed 10 minutes, whatever timeout
                // was given to Create or Update.
                ReuseSession(_current, 10);
                return _dal.Session.Update(_current);
            }
            return false;
        }

        /// <summary>
        /// Works like the parameterless overload but on the given session; it does not call
        /// IsValid, so an expired session gets 10 more minutes.
        /// </summary>
        public bool UpdateActivity(ISession Session)
        {
            if (Session != null)
            {
                Session.UpdateActivity();
                ReuseSession(Session as BO.Session, 10);
                return _dal.Session.Update(Session as BO.Session);
            }
            return false;
        }

        /// <summary>
        /// Does nothing for a null or expired session, or one whose IP or client name does not
        /// match. Otherwise the expiry is set to now and saved before Remove is called on the same
        /// record.
        /// </summary>
        public void Close(BO.Session Session)
        {
            if (IsValid(Session))
            {
                Session.ExpireDate = DateTime.Now;
                _dal.Session.Update(Session);

                _dal.Session.Remove(Session);
            }
        }
        
        /// <summary>
        /// Check if Session is valid
        /// </summary>
        /// <param name="Session">Session</param>
        /// <returns>True if active, otherwise False</returns>
        public bool IsValid(BO.Session Session)
        {
            if (Session == null)
            {
                return false;
            }

            // ExpireDate is nullable, and a session with no expiry is never valid.
            if (Session.ExpireDate != null)
            {
                // When CheckClientName is false, the session takes over the manager's client name
                // and IP, so the check below comes down to expiry alone; this also changes the
                // session object in memory.
                if (!Session.CheckClientName)
                {
                    Session.ClientName = ClientName;
                    Session.IP = IP;
                }

                // Example: with expiry 10:30, time now 10:20, the stored IP equal to IP and the
                // same client name, the result is true; at 10:31 it is false. Equals and == both
                // compare these strings ordinally.
                return (Session.ExpireDate.Value > DateTime.Now && Session.IP.Equals(IP) && ClientName == Session.ClientName);
            }
            return false;            
        }

        #endregion
        #endregion
        #region ==================== Plug-In Description ====================
        #region ==================== IDescription ====================
        /// <summary>
        /// Gets name of plugin assembly
        /// </summary>
        /// <value>Name of plugin</value>
        public override string Name
        {
            get { return "PI.FM.001.Account.BL"; }
        }
        #endregion
       
        #region ==================== IBusinessLogicPlugInDescription ====================
        /// <summary>
        /// Client identifier of plugins
        /// </summary>
        public override long ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }
        #endregion
        #endregion

        protected DALSession DAL
        {
            get { return _dal; }
        }

        #region ==================== DALSession ====================
        /// <summary>
        /// Holds the plug-in's DAL tables. Each is built on first access with the plug-in's
        /// environment and driver name and reused afterwards.
        /// </summary>
        protected class DALSession
        {
            private LORLARIA.FM.N001.Account.BL.DAL.Session _dalSession;
            private LORLARIA.FM.N001.Account.BL.DAL.SessionParams _dalSessionParams;
            private BusinessLogicPlugIn _businessLogicPlugIn;

            internal DALSession(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            internal LORLARIA.FM.N001.Account.BL.DAL.Session Session
            {
                get
                {
                    if (_dalSession == null)
                    {
                        _dalSession = new LORLARIA.FM.N001.Account.BL.DAL.Session(_businessLogicPlugIn);
                    }
                    return _dalSession;
                }
            }

            internal LORLARIA.FM.N001.Account.BL.DAL.SessionParams SessionParams
            {
                get
                {
                    if (_dalSessionParams == null)
                    {
                        _dalSessionParams = new LORLARIA.FM.N001.Account.BL.DAL.SessionParams(_businessLogicPlugIn);
                    }
                    return _dalSessionParams;
                }
            }
        }
        #endregion
    }
}
