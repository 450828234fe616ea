/*
 * Business object for one login attempt, holding the login, the password field, whether it
 * succeeded, and the user and session it led to. Each property reads and writes a named slot
 * through Base's GetValue and SetValue. The string keys must match the property names that the
 * LoginAttempt table definition registers.
 */
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N001.Account.BL.BO
{
    public class LoginAttempt : Base
    {
        public LoginAttempt(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        #region Login Public Property
        public string Login
        {
            get { return GetValue<string>("Login"); }
            set { SetValue("Login", value); }
        }
        #endregion

        #region Password Public Property
        public string Password
        {
            get { return GetValue<string>("Password"); }
            set { SetValue("Password", value); }
        }
        #endregion

        #region Success Public Property
        /// <summary>
        /// Success, UserID and SessionID are nullable, so each can stay null while unset.
        /// </summary>
        public bool? Success
        {
            get { return GetValue<bool?>("Success"); }
            set { SetValue("Success", value); }
        }
        #endregion


        #region UserID Public Property
        public long? UserID
        {
            get { return GetValue<long?>("UserID"); }
            set { SetValue("UserID", value); }
        }
        #endregion

        #region SessionID Public Property
        public long? SessionID
        {
            get { return GetValue<long?>("SessionID"); }
            set { SetValue("SessionID", value); }
        }
        #endregion
    }
}
