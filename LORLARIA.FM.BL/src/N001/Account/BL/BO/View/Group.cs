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
	/// Business object for Group.
	/// </summary>
	public class Group : BaseBO
	{
        /// <summary>
        /// Search class provide usage of preapered select method
        /// </summary>
        public class Search : BaseBO.Search
		{
		}

    #region ctor
        /// <summary>
        /// Constructor for ORM calls.
        /// </summary>
        /// <param name="DBDBase">ORM from system - type based on database descriptor.</param>
        public Group(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
    #endregion

    #region public Properties
        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            // Set by the data layer from the joined view, and by the group screen before View_Save.
            get
            {
                return GetValue<string>("Name");
            }
            set { SetValue("Name", value); }
        }

        /// <summary>
        /// Web application.
        /// </summary>
        public bool? IsWebApplication
        {
            get
            {
                return GetValue<bool?>("IsWebApplication");
            }
            set { SetValue("IsWebApplication", value); }
        }

        /// <summary>
        /// Winform application.
        /// </summary>
        public bool? IsWinForms
        {
            get
            {
                return GetValue<bool?>("IsWinForms");
            }
            set { SetValue("IsWinForms", value); }
        }

        /// <summary>
        /// Natural key representing client.
        /// </summary>
        public long? ClientID
        {
            get
            {
                return (long?)GetValue<long?>("ClientID");
            }
            set { SetValue("ClientID", value); }
        }

        /// <summary>
        /// Enum ID.
        /// </summary>
        public int? EnumID
        {
            get
            {
                return (int?)GetValue<int?>("EnumID");
            }
            set { SetValue("EnumID", value); }
        }

        /// <summary>
        /// Flags.
        /// </summary>
        public int? Flags
        {
            // Exposed as the raw integer; cast to Group.FlagsType to test single bits.
            get
            {
                return (int?)GetValue<int?>("Flags");
            }
            set { SetValue("Flags", value); }
        }

        /// <summary>
        /// Client name.
        /// </summary>
        public string ClientName
        {
            get
            {
                // Client columns come from the join and are null when the group has no client.
                return GetValue<string>("ClientName");
            }
            set { SetValue("ClientName", value); }
        }

        /// <summary>
        /// Client description.
        /// </summary>
        public string ClientDescription
        {
            get
            {
                return GetValue<string>("ClientDescription");
            }
            set { SetValue("ClientDescription", value); }
        }
     #endregion

    }
}
