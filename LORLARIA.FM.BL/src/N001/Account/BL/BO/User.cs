/*
 * Holds one user row as a business object whose values all sit in the base class's keyed store, so
 * each property is a thin typed view over SetValue and GetValue. DisplayValue and DisplayName
 * build a readable label from the name, login and e-mail values. Flags packs bit options into one
 * integer, which IsAuthor reads and edits one bit at a time. Assign copies a stub's values onto an
 * existing user, and the nested Search class carries filter values, with lazily created date
 * ranges, for user lookups.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Base = LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N001.Account.BL.BO
{
    /// <summary>
    /// User business object; every property is stored by column name through SetValue and GetValue.
    /// </summary>
    public class User : Base, IUserStub, IUser
    {
        #region Constructors(s)
        public User(IDBDBase DBDBase)
            : base(DBDBase)
        {

        }

        #endregion Constructors(s)
        #region Properties
        /// <summary>
        /// Returns DisplayValue, so it follows the same fallback chain and in this class is never
        /// null or empty.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return DisplayValue;
            }
        }
        #region Properties(BanUser)
        public String Name
        {
            set { SetValue("Name", value); }
            get { return GetValue<string>("Name"); }
        }
        public String Surname
        {
            set { SetValue("Surname", value); }
            get { return GetValue<string>("Surname"); }
        }
        public String Email
        {
            set { SetValue("Email", value); }
            get { return GetValue<string>("Email"); }
        }

        public String Login
        {
            set { SetValue("Login", value); }
            get { return GetValue<string>("Login"); }
        }

        public String Password
        {
            set { SetValue("Password", value); }
            get { return GetValue<string>("Password"); }
        }
        /// <summary>
        /// Nullable, so a user may carry no group.
        /// </summary>
        public Int64? GroupID
        {
            set { SetValue("GroupID", value); }
            get { return GetValue<Int64?>("GroupID"); }
        }
        public Int32? CountLogin
        {
            set { SetValue("CountLogin", value); }
            get { return GetValue<Int32?>("CountLogin"); }
        }
        public DateTime? DateLastLogin
        {
            set { SetValue("DateLastLogin", value); }
            get { return GetValue<DateTime?>("DateLastLogin"); }
        }
        public DateTime? DateLastInvalidLogin
        {
            set { SetValue("DateLastInvalidLogin", value); }
            get { return GetValue<DateTime?>("DateLastInvalidLogin"); }
        }
        public Int64? ClientID
        {
            set { SetValue("ClientID", value); }
            get { return GetValue<Int64?>("ClientID"); }
        }
        public Int64? EnumID
        {
            set { SetValue("EnumID", value); }
            get { return GetValue<Int64?>("EnumID"); }
        }
        #endregion Properties(BanUser)
        /// <summary>
        /// Fallback order: "Name Surname", then Name, Surname, Login, Email, and a fixed text when
        /// all are empty.
        /// </summary>
        public override string DisplayValue
        {
            get 
            {
                // The checks use IsNullOrEmpty, so a whitespace-only Name counts as present. Name
                // "Ann" with Surname null gives "Ann"; Name "" with Surname "Lee" gives "Lee".
                if (string.IsNullOrEmpty(Name) == false && string.IsNullOrEmpty(Surname) == false)
                {
                    return string.Format("{0} {1}", Name, Surname); 
                }
                if (string.IsNullOrEmpty(Name) == false)
                {
                    return Name; 
                }
                if (string.IsNullOrEmpty(Surname) == false)
                {
                    return Surname;
                }
                if (string.IsNullOrEmpty(Login) == false)
                {
                    return Login; 
                }
                if (string.IsNullOrEmpty(Email) == false)
                {
                    return Email;
                }
                return "Landatro User";
            }
        }
        public string DisplayNickname
        {
            get
            {
                // There is no fallback here: a user without a Name gets null or an empty string,
                // unlike DisplayName.
                return Name;
            }
        }

        /// <summary>
        /// Flags are kept as an int column; a null column reads as None.
        /// </summary>
        public FlagsType Flags
        {
            get
            {
                int? ReturnValue = GetValue<int?>("Flags");
                if (ReturnValue.HasValue == true)
                {
                    // Bits outside the declared members survive the cast, e.g. a stored 6 reads as
                    // ChangePasswordOnNextLogin plus an unnamed 4 bit.
                    return (FlagsType)ReturnValue.Value;
                }
                return FlagsType.None;
            }
            set
            {
                // Always writes an int, so assigning None stores 0 rather than putting back a null
                // column.
                SetValue<int>("Flags", (int)value);
            }
        }
        [Flags]
        public enum FlagsType
        {
            None = 0x00000000,
            IsAuthor = 0x00000001,
            ChangePasswordOnNextLogin = 0x00000002,
            /// <summary>
            /// Nothing is an alias of None; both are 0 and compare equal.
            /// </summary>
            Nothing = None,
        }
        /// <summary>
        /// Setting this changes only the IsAuthor bit and keeps any other bits in Flags.
        /// </summary>
        public bool IsAuthor
        {
            get
            {
                // Masks one bit: Flags 3 gives 3 & 1 = 1, so true; Flags 2 gives 2 & 1 = 0, so
                // false.
                if ((Flags & FlagsType.IsAuthor) != FlagsType.IsAuthor)
                {
                    return false;
                }
                return true;
            }
            set
            {
                if (value == true)
                {
                    // Goes through the Flags getter and setter, so a null column first reads as
                    // None; Flags 2 becomes 3.
                    Flags |= FlagsType.IsAuthor;
                }
                else
                {
                    // Clears only bit 1: Flags 3 becomes 3 & ~1 = 2, keeping
                    // ChangePasswordOnNextLogin.
                    Flags &= ~FlagsType.IsAuthor;
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Copies the stub's fields onto this user; Surname is not among them and keeps its current
        /// value.
        /// </summary>
        internal void Assign(IUserStub UserStub)
        {
            // Flags, CountLogin and both login dates are not copied either and keep their current
            // values.
            ClientID = UserStub.ClientID;
            EnumID = UserStub.EnumID;
            Email = UserStub.Email;
            GroupID = UserStub.GroupID;
            Login = UserStub.Login;
            // The password is copied as the stub holds it, with no conversion.
            Password = UserStub.Password;
            Name = UserStub.Name;
        }

        #region Sub Classes
        #region Search

        /// <summary>
        /// Filter values for the user data-access queries; an unset property stays null and is
        /// still passed to the command.
        /// </summary>
        public class Search : Base.Search
        {
            #region Properties

            public String Name { get; set; }
            public String Surname { get; set; }
            public String Login { get; set; }
            public String Email { get; set; }
            public Int64? ClientID { get; set; }
            public Int64? GroupID { get; set; }
            public Int64? EnumID { get; set; }

            /// <summary>
            /// The date ranges are created on first read, so callers and the DAL can use From and
            /// To without a null check.
            /// </summary>
            private DateRange _DateLastInvalidLogin = null;
            public DateRange DateLastInvalidLogin 
            { 
                get
                {
                    if (_DateLastInvalidLogin == null)
                    {
                        _DateLastInvalidLogin = new DateRange();
                    }
                    return _DateLastInvalidLogin;
                }
                set
                {
                    // Assigning null is allowed; the next read replaces it with a fresh DateRange.
                    _DateLastInvalidLogin = value;
                }
            }
            private DateRange _DateLastLogin = null;
            public DateRange DateLastLogin 
            { 
                get
                {
                    // Same lazy creation as DateLastInvalidLogin; merely reading it on an unused
                    // search leaves an empty range stored.
                    if (_DateLastLogin == null)
                    {
                        _DateLastLogin = new DateRange();
                    }
                    return _DateLastLogin;
                }
                set
                {
                    _DateLastLogin = value;
                }
            }

            #endregion Properties
        }

        #endregion Search
        #endregion Sub Classes
    }
}
