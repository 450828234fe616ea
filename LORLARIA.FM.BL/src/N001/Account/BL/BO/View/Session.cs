/*
 * Represents one session row together with its user's details and adapts it to the ISession
 * contract. Most public properties store nullable values by name through SetValue and GetValue.
 * The explicit ISession members turn those values into plain ones, mapping a null date to
 * DateTime.MinValue and a null number to 0, and they take the create and update times from
 * Extension rather than from keyed values. UpdateActivity advances the stored ActivityCounter, and
 * the nested Search class carries filter criteria for looking sessions up.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N001.Account.BL.BO.View
{
    public class Session : Base, ISession
    {
        #region Constructors(s)

        public Session(IDBDBase DBDBase)
            : base(DBDBase)
        {

        }

        #endregion Constructors(s)
        #region Properties
        #region Properties(BanComSection)
        public string UID
        {
            set { this.SetValue<string>("UID", value); }
            get { return this.GetValue<string>("UID"); }
        }
        public Int64? UserID
        {
            set { this.SetValue<Int64?>("UserID", value); }
            get { return this.GetValue<Int64?>("UserID"); }
        }
        public DateTime? ExpireDate
        {
            set { this.SetValue<DateTime?>("ExpireDate", value); }
            get { return this.GetValue<DateTime?>("ExpireDate"); }
        }
        public string IP
        {
            set { this.SetValue<string>("IP", value); }
            get { return this.GetValue<string>("IP"); }
        }

        public string ClientName
        {
            set { this.SetValue<string>("ClientName", value); }
            get { return this.GetValue<string>("ClientName"); }
        }
        public Int32? ClientType
        {
            set { this.SetValue<Int32?>("ClientType", value); }
            get { return this.GetValue<Int32?>("ClientType"); }
        }
        #endregion Properties(BanComSection)
        #region Properties(BanUser)
        /// <summary>
        /// Properties in this region hold details of the session's user and that user's group,
        /// stored under their own keys beside the session fields.
        /// </summary>
        public string UserName
        {
            set { this.SetValue<string>("UserName", value); }
            get { return this.GetValue<string>("UserName"); }
        }
        public string UserSurname
        {
            set { this.SetValue<string>("UserSurname", value); }
            get { return this.GetValue<string>("UserSurname"); }
        }
        public string UserEmail
        {
            set { this.SetValue<string>("UserEmail", value); }
            get { return this.GetValue<string>("UserEmail"); }
        }
        public string UserLogin
        {
            set { this.SetValue<string>("UserLogin", value); }
            get { return this.GetValue<string>("UserLogin"); }
        }
        public Int64? GroupID
        {
            set { this.SetValue<Int64?>("GroupID", value); }
            get { return this.GetValue<Int64?>("GroupID"); }
        }
        public string GroupName
        {
            set { this.SetValue<string>("GroupName", value); }
            get { return this.GetValue<string>("GroupName"); }
        }
        #endregion Properties(BanUser)
        public Int32? ActivityCounter
        {
            set { this.SetValue<Int32?>("ActivityCounter", value); }
            get { return this.GetValue<Int32?>("ActivityCounter"); }
        }
        /// <summary>
        /// Kept in an auto-property field, not through SetValue, so it is not among the keyed
        /// values and starts false on every new instance.
        /// </summary>
        public bool CheckClientName { get; set; }

        #endregion Properties
        #region ISession

        /// <summary>
        /// The creation time comes from Extension.CreateDate, not from a keyed value; a missing
        /// date yields DateTime.MinValue, which sorts before any real time.
        /// </summary>
        DateTime ISession.CreateDate
        {
            get
            {
                if (Extension.CreateDate.HasValue == true)
                {
                    return Extension.CreateDate.Value;
                }
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// A null ExpireDate becomes DateTime.MinValue, so a caller comparing it with the current
        /// time sees it as already past.
        /// </summary>
        DateTime ISession.ExpireDate
        {
            get
            {
                if (ExpireDate.HasValue == false)
                {
                    return DateTime.MinValue;
                }
                return ExpireDate.Value;
            }
        }

        /// <summary>
        /// String members pass through as stored, so a null UID, IP or ClientName reaches ISession
        /// callers as null.
        /// </summary>
        string ISession.UID
        {
            get { return UID; }
        }

        /// <summary>
        /// UpdateDate has no property of its own and maps to Extension.EditDate, with the same
        /// MinValue fallback as CreateDate.
        /// </summary>
        DateTime ISession.UpdateDate
        {
            get
            {
                if (Extension.EditDate.HasValue == true)
                {
                    return Extension.EditDate.Value;
                }
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// An unset UserID reads as 0 through ISession, so callers cannot tell it apart from a
        /// stored 0.
        /// </summary>
        Int64 ISession.UserID
        {
            get
            {
                if (UserID.HasValue == false)
                {
                    return 0;
                }
                return UserID.Value;
            }
        }

        string ISession.IP
        {
            get { return IP; }
        }

        string ISession.ClientName
        {
            get { return ClientName; }
        }

        int ISession.ClientType
        {
            get
            {
                if (ClientType.HasValue == false)
                {
                    return 0;
                }
                return ClientType.Value;
            }
        }
        /// <summary>
        /// Null reads as 0, the same starting point that UpdateActivity uses.
        /// </summary>
        int ISession.ActivityCounter
        {
            get 
            {
                if (ActivityCounter.HasValue == false)
                {
                    return 0;
                }
                return ActivityCounter.Value;
            }
        }

        /// <summary>
        /// Forwards both ways to the public auto-property, so setting the value through ISession
        /// changes the same field.
        /// </summary>
        bool ISession.CheckClientName
        {
            get
            {
                return CheckClientName;
            }
            set
            {
                CheckClientName = value;
            }
        }

        /// <summary>
        /// Increments the keyed counter, first setting a null counter to 0 so that the first call
        /// stores 1; a counter at 5 becomes 6. At int.MaxValue the addition wraps to int.MinValue
        /// unless the code is compiled as checked.
        /// </summary>
        void ISession.UpdateActivity()
        {
            if (ActivityCounter.HasValue == false)
            {
                ActivityCounter = 0;
            }
            ActivityCounter = ActivityCounter + 1;
        }

        #endregion

        #region Sub Classes
        #region Search

        /// <summary>
        /// Filter criteria for sessions. Each criterion declared here starts as null and holds only
        /// what a caller sets; anything further comes from Base.Search.
        /// </summary>
        public class Search : Base.Search
        {
            #region Private attributes
            private Boolean? _LockUserID = null;
            private long? _UserID = null;
            private long? _GroupID = null;
            private String _IP = null;
            private String _ClientName = null;
            private Int32? _ClientType = null;
            private Boolean? _IsActive = null;
            #endregion Private attributes

            #region Properties

            public Boolean? LockUserID
            {
                get
                {
                    return _LockUserID;
                }
                set
                {
                    _LockUserID = value;
                }
            }
            public long? UserID
            {
                get
                {
                    return _UserID;
                }
                set
                {
                    _UserID = value;
                }
            }
            public long? GroupID
            {
                get
                {
                    return _GroupID;
                }
                set
                {
                    _GroupID = value;
                }
            }
            public String IP
            {
                get
                {
                    return _IP;
                }
                set
                {
                    _IP = value;
                }
            }
            public String ClientName
            {
                get
                {
                    return _ClientName;
                }
                set
                {
                    _ClientName = value;
                }
            }
            public Int32? ClientType
            {
                get
                {
                    return _ClientType;
                }
                set
                {
                    _ClientType = value;
                }
            }
            public Boolean? IsActive
            {
                get
                {
                    return _IsActive;
                }
                set
                {
                    _IsActive = value;
                }
            }
            /// <summary>
            /// Returns DateTime.Now on every read rather than a value fixed when the Search was
            /// built, so two reads can differ.
            /// </summary>
            public DateTime Now
            {
                get { return DateTime.Now; }
            }

            #endregion Properties
        }
        #endregion Search
        #endregion Sub Classes
    }
}
