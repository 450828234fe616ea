/*
 * Business object for one recorded login try: Login, Password, Success, UserID and SessionID are
 * each read and written under their own name through GetValue and SetValue. These names must match
 * the property names the LoginAttempt descriptor registers. No logic sits between the accessors
 * and the stored values, and the nullable ones stay null until set.
 */
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using BaseBO = LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N001.Account.BL.BO
{
	/// <summary>
	/// Business object for LoginAttempt.
	/// </summary>
	public class LoginAttempt : BaseBO
	{

    #region ctor
        /// <summary>
        /// Constructor for ORM calls.
        /// </summary>
        /// <param name="DBDBase">ORM from system - type based on database descriptor.</param>
        public LoginAttempt(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
    #endregion

    #region public Properties
        /// <summary>
        /// Login.
        /// </summary>
        public string Login 
        {
            get
            {
                return GetValue<string>("Login");
            }
            set
            {
                SetValue("Login", value);
            }
        }

        /// <summary>
        /// Password.
        /// </summary>
        public string Password
        {
            get
            {
                // Returns whatever value is held under Password; the descriptor maps this column
                // as a VarBinary value tied to a named crypt key.
                return GetValue<string>("Password");
            }
            set
            {
                SetValue("Password", value);
            }
        }

        /// <summary>
        /// Success.
        /// </summary>
        public bool? Success
        {
            get
            {
                return GetValue<bool?>("Success");
            }
            set
            {
                SetValue("Success", value);
            }
        }

        /// <summary>
        /// UserID.
        /// </summary>
        public long? UserID
        {
            get
            {
                return GetValue<long?>("UserID");
            }
            set
            {
                SetValue("UserID", value);
            }
        }

        /// <summary>
        /// SessionID.
        /// </summary>
        public long? SessionID
        {
            get
            {
                // SessionID is a plain long here; nothing in this class links it to a Session
                // object.
                return GetValue<long?>("SessionID");
            }
            set
            {
                SetValue("SessionID", value);
            }
        }
     #endregion

    }
}
