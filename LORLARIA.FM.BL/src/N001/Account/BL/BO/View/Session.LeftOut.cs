/*
 * Read-only view of a session row: each property only reads a named value through GetValue and has
 * no setter, so the data layer fills the object and nothing here edits it. The nested Search is a
 * plain holder of filter values that the view's data class copies into command parameters.
 */
using System;
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using BaseBO = LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N001.Account.BL.BO.View
{
	/// <summary>
	/// Business object for Session.
	/// </summary>
	public class Session : BaseBO
	{
        /// <summary>
        /// Search class provide usage of preapered select method
        /// </summary>

        public class Search
        {
            public int? ClientType { get; set; }

            public bool? IsActive { get; set; }

            public Int64? UserID { get; set; }

            public Int64? GroupID { get; set; }

            public string ClientName { get; set; }

            public string IP { get; set; }

            /// <summary>
            /// Top is copied into the Top command parameter; a null value is passed on as null.
            /// </summary>
            public int? Top { get; set; }

            /// <summary>
            /// The data class reads From and To of this interval into CreateDateFrom and
            /// CreateDateTo, so it has to be set before a search or count runs.
            /// </summary>
            public Gemini.Core.BL.BO.DateInterval CreateDate
            {
                get;
                set;
            }

            /// <summary>
            /// Now is sent as its own command parameter; nothing here fills it in, so it stays null
            /// unless the caller sets it.
            /// </summary>
            public DateTime? Now { get; set; }
            
        }

    #region ctor
        /// <summary>
        /// Constructor for ORM calls.
        /// </summary>
        /// <param name="DBDBase">ORM from system - type based on database descriptor.</param>
        public Session(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
    #endregion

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
        }
        /// <summary>
        /// UserID.
        /// </summary>
        public Int64? UserID
        {
            get
            {
                // Nullable Int64, the same type as the LongProperty the view descriptor registers
                // for this column.
                return GetValue<Int64?>("UserID");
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
        }
       #endregion

    }
}
