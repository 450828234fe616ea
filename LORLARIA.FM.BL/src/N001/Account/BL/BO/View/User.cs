/*
 * Extends the user object with columns of the user's group and derives group properties from them.
 * GroupFlags turns a stored int into the FlagsType bitmask. The protected, WinForms-only and
 * removable checks are computed from those flags and the group IDs rather than stored.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.FM.N001.Account.BL.BO.View
{
    public class User : BO.User, IUserGroup
    {
        #region Constructors(s)
        public User(IDBDBase DBDBase)
            : base(DBDBase)
        {

        }

        #endregion Constructors(s)
        #region Properties

        #region Extenstion Properties(UserGroup)
        public String GroupName
        {
            set { SetValue("GroupName", value); }
            get { return GetValue<string>("GroupName"); }
        }

        public Boolean? GroupIsWebApplication
        {
            set { SetValue("GroupIsWebApplication", value); }
            get { return GetValue<Boolean?>("GroupIsWebApplication"); }
        }
        public Boolean? GroupIsWinForms
        {
            set { SetValue("GroupIsWinForms", value); }
            get { return GetValue<Boolean?>("GroupIsWinForms"); }
        }
        public Int64? GroupClientID
        {
            set { SetValue("GroupClientID", value); }
            get { return GetValue<Int64?>("GroupClientID"); }
        }
        public Int32? GroupEnumID
        {
            set { SetValue("GroupEnumID", value); }
            get { return GetValue<Int32?>("GroupEnumID"); }
        }
        /// <summary>
        /// Stored as an int; an unset value reads as FlagsType.None, and the setter writes the cast
        /// int back under the same key.
        /// </summary>
        public BO.Group.FlagsType GroupFlags
        {
            get
            {
                int? ReturnValue = GetValue<int?>("GroupFlags");
                if (ReturnValue.HasValue == true)
                {
                    return (BO.Group.FlagsType)ReturnValue.Value;
                }
                return BO.Group.FlagsType.None;
            }
            set
            {
                SetValue<int>("GroupFlags", (int)value);
            }
        }
        /// <summary>
        /// Although typed Boolean?, this never returns null: it is false when GroupFlags is None
        /// and true whenever IsProtected is set, whatever other bits are present.
        /// </summary>
        public Boolean? GroupIsProtected { get { return (GroupFlags & BO.Group.FlagsType.IsProtected) == BO.Group.FlagsType.IsProtected; } }
        public bool GroupIsWinFormsOnly
        {
            get
            {
                if ((GroupFlags & BO.Group.FlagsType.IsWinFormsOnly) != BO.Group.FlagsType.IsWinFormsOnly)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// A group without a client ID is removable; one with a client ID is removable only when it
        /// has no enum ID. For example, client 3 with no enum gives true, and client 3 with enum 2
        /// gives false.
        /// </summary>
        public Boolean GroupIsRemovable
        {
            get
            {
                if (GroupClientID.HasValue == true)
                {
                    return GroupEnumID.HasValue != true;
                }
                return true;
            }
        }
        #endregion Extenstion Properties(UserGroup)

        #endregion Properties
    }
}
