/*
 * Session business object with two faces: public nullable properties read and write stored values
 * by name, and an explicit ISession implementation turns them into non-nullable values for callers
 * that use the interface. Nulls become DateTime.MinValue for dates and 0 for numbers.
 * CheckClientName is held in memory only and starts true for each new instance, and UpdateActivity
 * raises the stored ActivityCounter by one.
 */
using System;
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using BaseBO = LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N001.Account.BL.BO
{
    /// <summary>
    /// Business object for Session.
    /// </summary>
    public class Session : BaseBO
        , Gemini.Core.BL.Interface.ISession
    {
        /// <summary>
        /// Constructor for ORM calls.
        /// </summary>
        /// <param name="DBDBase">ORM from system - type based on database descriptor.</param>
        public Session(IDBDBase DBDBase)
            : base(DBDBase)
        {
            // Every instance, including one built when rows are loaded, starts with the check on;
            // callers turn it off through the class or the interface.
            this.CheckClientName = true;
        }
        #region public Properties
        /// <summary>
        /// UID.
        /// </summary>
        public string UID
        {
            get
            {
                return GetValue<string>("UID");
            }
            set
            {
                SetValue("UID", value);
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
        /// ExpireDate.
        /// </summary>
        public DateTime? ExpireDate
        {
            get
            {
                return GetValue<DateTime?>("ExpireDate");
            }
            set
            {
                SetValue("ExpireDate", value);
            }
        }
        /// <summary>
        /// IP.
        /// </summary>
        public string IP
        {
            get
            {
                return GetValue<string>("IP");
            }
            set
            {
                SetValue("IP", value);
            }
        }
        /// <summary>
        /// ClientName.
        /// </summary>
        public string ClientName
        {
            get
            {
                return GetValue<string>("ClientName");
            }
            set
            {
                SetValue("ClientName", value);
            }
        }
        /// <summary>
        /// ClientType.
        /// </summary>
        public int? ClientType
        {
            get
            {
                return GetValue<int?>("ClientType");
            }
            set
            {
                SetValue("ClientType", value);
            }
        }
        /// <summary>
        /// ActivityCounter.
        /// </summary>
        public int? ActivityCounter
        {
            get
            {
                return GetValue<int?>("ActivityCounter");
            }
            set
            {
                SetValue("ActivityCounter", value);
            }
        }

        #region custom property CheckClientName

        /// <summary>
        /// An auto-property rather than a value kept through SetValue, so a session loaded again
        /// comes back with true from the constructor.
        /// </summary>
        public bool CheckClientName 
        { 
            get; set; 
        }

        #endregion custom property CheckClientName

        #endregion

        #region inteface implementation
        DateTime Gemini.Core.BL.Interface.ISession.CreateDate
        {
            get
            {
                // The create date comes from the Extension data, not from a property of this
                // class; a missing date reads as DateTime.MinValue.
                return this.Extension.CreateDate ?? DateTime.MinValue;
            }
        }

        DateTime Gemini.Core.BL.Interface.ISession.ExpireDate
        {
            get
            {
                // A session with no expire date reports DateTime.MinValue through the interface.
                return this.ExpireDate ?? DateTime.MinValue;
            }
        }

        string Gemini.Core.BL.Interface.ISession.UID
        {
            get
            {
                return this.UID;
            }
        }

        DateTime Gemini.Core.BL.Interface.ISession.UpdateDate
        {
            get
            {
                // The interface's UpdateDate is the Extension edit date, with MinValue when none
                // is set.
                return this.Extension.EditDate ?? DateTime.MinValue;
            }
        }

        long Gemini.Core.BL.Interface.ISession.UserID
        {
            get
            {
                // A null UserID reads as 0 through the interface, so there 0 cannot be told apart
                // from a missing user.
                return this.UserID ?? 0;
            }
        }

        string Gemini.Core.BL.Interface.ISession.IP
        {
            get
            {
                return this.IP;
            }
        }

        string Gemini.Core.BL.Interface.ISession.ClientName
        {
            get
            {
                return this.ClientName;
            }
        }

        int Gemini.Core.BL.Interface.ISession.ClientType
        {
            get
            {
                // Null ClientType and null ActivityCounter both read as 0 through the interface.
                return this.ClientType ?? 0;
            }
        }

        int Gemini.Core.BL.Interface.ISession.ActivityCounter
        {
            get
            {
                return this.ActivityCounter ?? 0;
            }
        }

        bool Gemini.Core.BL.Interface.ISession.CheckClientName
        {
            get
            {
                return this.CheckClientName;
            }
            set
            {
                this.CheckClientName = value;
            }
        }

        void Gemini.Core.BL.Interface.ISession.UpdateActivity()
        {
            // A null counter is first set to 0 because incrementing null would leave null: null
            // becomes 1, and 4 becomes 5. Each step reads through GetValue and writes back through
            // SetValue.
            if (this.ActivityCounter == null)
            {
                this.ActivityCounter = 0;
            }
            this.ActivityCounter++;
        }

        #endregion inteface implementation
    }
}
