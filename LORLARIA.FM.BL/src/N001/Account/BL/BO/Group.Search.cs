/*
 * Group business object whose typed properties read and write named values through GetValue and
 * SetValue, while the nested Search keeps plain filter values in its own fields. The stored Flags
 * integer is turned into the FlagsType bit set. IsProtected and IsWinFormsOnly each read or flip
 * one bit of it, so every write to them goes back through Flags and SetValue. IsRemovable is
 * worked out from ClientID and EnumID, and Assign copies the stub's stored fields onto this
 * object.
 */
using System;
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface;
using BaseBO = LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N001.Account.BL.BO
{
	/// <summary>
	/// Business object for Group.
	/// </summary>
	public partial class Group : BaseBO
        , IGroupStub
	{
        /// <summary>
        /// Search class provide usage of preapered select method
        /// </summary>
        public class Search : BaseBO.Search
		{
            /// <summary>
            /// Search keeps its values in private fields only; nothing here passes them to GetValue
            /// or SetValue, so setting them changes no stored row.
            /// </summary>
            string _Name;
            FlagsType _Flags;
            bool? _IsWebApplication;
            bool? _IsWinForms;
            int? _EnumID;
            long? _ClientID;
			/// <summary>
			/// Property Name.
			/// </summary>
			public string Name 
			{
				get
				{
					return _Name;
				}
				set
				{
					_Name = value;
				}
			}

            /// <summary>
            /// The field behind this starts as FlagsType.None, being the enum's zero, while the
            /// nullable members start as null.
            /// </summary>
            public FlagsType Flags 
			{
				get
				{
					return _Flags;
				}
				set
				{
					_Flags = value;
				}
			}

            public bool? IsWebApplication
			{
				get
				{
					return _IsWebApplication;
				}
				set
				{
					_IsWebApplication = value;
				}
			}

            public bool? IsWinForms
			{
				get
				{
					return _IsWinForms;
				}
				set
				{
					_IsWinForms = value;
				}
			}

            public long? ClientID
			{
				get
				{
					return _ClientID;
				}
				set
				{
					_ClientID = value;
				}
			}

            public int? EnumID
			{
				get
				{
					return _EnumID;
				}
				set
				{
					_EnumID = value;
				}
			}
        }

        /// <summary>
        /// Values are powers of two so they combine; IsProtected with IsWinFormsOnly is 1 | 2 = 3,
        /// and None, being 0, matches no bit test.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0,
            IsProtected = 1,
            IsWinFormsOnly = 2,
            IsWebApplicationOnly = 4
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
            get
            {
                return GetValue<string>("Name");
            }
            set
            {
                SetValue("Name", value);
            }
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
            set
            {
                SetValue("IsWinForms", value);
            }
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
            set
            {
                SetValue("ClientID", value);
            }
        }

    /// <summary>
        /// Overloaded version for the Display value
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                // A null Name yields an empty string, so DisplayValue is never null.
                return Name ?? string.Empty;
            }
        }

    #endregion

  #region Enum

        /// <summary>
        /// High level rule for limitation usable entries from group.
        /// </summary>
        public int? EnumID
        {
            get
            {
                return (int?)GetValue<int?>("EnumID");
            }
            set
            {
                SetValue("EnumID", value);
            }
        }

  #endregion Enum

  #region Web application indicator

        /// <summary>
        /// Web application.
        /// </summary>
        public bool? IsWebApplication
        {
            get
            {
                return GetValue<bool?>("IsWebApplication");
            }
            set
            {
                SetValue("IsWebApplication", value);
            }
        }
  #endregion

        #region flags

        public FlagsType Flags
        {
            get
            {
                // A null stored Flags reads as None; any stored integer is cast as is, including
                // bits the enum does not name.
                return (FlagsType)(GetValue<int?>("Flags") ?? (int)(FlagsType.None));
            }
            set
            {
                // Stored as a plain integer, matching the IntProperty registered for Flags in the
                // group descriptor.
                SetValue("Flags", (int)value);
            }
        }

        public bool? IsProtected
        {
            get
            {
                // Never returns null despite the nullable type: the bit test gives only true or
                // false.
                return (this.Flags & FlagsType.IsProtected) == FlagsType.IsProtected;
            }
            set
            {
                // Null and false both clear the bit. Example: Flags 3 set to false becomes 3 & ~1
                // = 2; Flags 2 set to true becomes 2 | 1 = 3.
                if (value != null && (bool)value)
                {
                    this.Flags |= FlagsType.IsProtected;
                }
                else
                {
                    this.Flags &= ~FlagsType.IsProtected;
                }
            }
        }

        public bool IsWinFormsOnly
        {
            get
            {
                if ((this.Flags & FlagsType.IsWinFormsOnly) != FlagsType.IsWinFormsOnly)
                {
                    return false;
                }
                return true;
            }
            set
            {
                // Other bits are kept: setting true on Flags 1 gives 1 | 2 = 3, and setting false
                // on 3 gives 3 & ~2 = 1.
                if (value == true)
                {
                    this.Flags |= FlagsType.IsWinFormsOnly;
                }
                else
                {
                    this.Flags &= ~FlagsType.IsWinFormsOnly;
                }
            }
        }

        /// <summary>
        /// Wraps the non-nullable property, so through the interface this is always true or false,
        /// never null.
        /// </summary>
        bool? IGroupStub.IsWinFormsOnly
        {
            get { return IsWinFormsOnly; }
        }

        /// <summary>
        /// A group row keeps no hidden mark.
        /// </summary>
        bool? IGroupStub.IsHidden
        {
            get { return null; }
        }
        #endregion flags

        #region public Methods
        public bool IsRemovable
        {
            get
            {
                // True unless both ClientID and EnumID are set: ClientID 5 with EnumID null gives
                // true, both set gives false, both null gives true.
                return ((((this.ClientID != null) && (this.EnumID != null))) == false);
            }
        }
        /// <summary>
        /// Copies Name, ClientID, EnumID, IsWebApplication and IsWinForms from the stub through the
        /// setters; Flags and the bits built on it are left as they are. A null stub throws on the
        /// first read.
        /// </summary>
        internal void Assign(IGroupStub GroupStub)
        {
            this.Name = GroupStub.Name;
            this.ClientID = GroupStub.ClientID;
            this.EnumID = GroupStub.EnumID;
            this.IsWebApplication = GroupStub.IsWebApplication;
            this.IsWinForms = GroupStub.IsWinForms;
        }
        #endregion

    }
}
