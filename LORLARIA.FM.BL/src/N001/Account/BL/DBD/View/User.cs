/*
 * Table definition for the user view. It names PIFM001_UserView and maps user, client and group
 * columns to the view business object. It builds three stored commands: a search over many
 * optional filters, a lookup by login or email with a password, and a lookup by login or email
 * alone. The password column goes through a private crypt property type mapped as VarBinary. One
 * shared instance sits behind DBD, and each command hands that instance to its base.
 */
using System;
using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD.View
{
    /// <summary>
    /// 
    /// </summary>
    internal class User : BaseTable<BO.View.User>
    {
        /// <summary>
        /// 
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
            RestoreByLoginOrEmailPassword = 11,
            RestoreByLoginOrEmail = 12,
            /// <summary>
            /// Search is an alias with the value 10, so it resolves to Command_RestoreBySearch.
            /// </summary>
            Search = RestoreBySearch
        }

        /// <summary>
        /// 
        /// </summary>
        private static User _factory;

        /// <summary>
        /// 
        /// </summary>
        public static User DBD
        {
            get
            {
                // Created on the first read of DBD and reused afterwards; the commands below reach
                // the same instance through User.DBD.
                if (_factory == null)
                {
                    _factory = new User();
                }

                return _factory;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_UserView";
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name", false));
            Add(new StringProperty("Surname", "Surname", false));
            Add(new StringProperty("Email", "Email", true));
            Add(new StringProperty("Login", "Login", false));
            // Password is mapped as VarBinary with the G_CRYPT crypt name, and Required is passed
            // as true.
            Add(new StringCryptProperty("Password", "Password", true, "G_CRYPT"));
            Add(new LongProperty("GroupID", "GroupID", true));
            Add(new IntProperty("Flags", "Flags"));
            Add(new IntProperty("CountLogin", "CountLogin"));
            Add(new DateTimeProperty("DateLastLogin", "DateLastLogin"));
            Add(new DateTimeProperty("DateLastInvalidLogin", "DateLastInvalidLogin"));

            // Columns from related rows: ClientID, EnumID and GroupName, then the group's own
            // values under a Group prefix. The prefix keeps GroupClientID, GroupEnumID and
            // GroupFlags apart from the user's ClientID, EnumID and Flags.
            Add(new LongProperty("ClientID", "ClientID", false));
            Add(new LongProperty("EnumID", "EnumID", false));
            Add(new StringProperty("GroupName", "GroupName"));

            Add(new BoolProperty("GroupIsWebApplication", "GroupIsWebApplication"));
            Add(new BoolProperty("GroupIsWinForms", "GroupIsWinForms"));
            Add(new LongProperty("GroupClientID", "GroupClientID"));
            Add(new IntProperty("GroupEnumID", "GroupEnumID"));
            Add(new IntProperty("GroupFlags", "GroupFlags"));
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="CommandID"></param>
        /// <returns></returns>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Returns a new command object on each call. RestoreBySearch and its alias Search
            // share the case for 10, and any other ID goes to the base table's DoGetCommand.
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case (int)Commands.RestoreByLoginOrEmailPassword: return new Command_RestoreByLoginOrEmailPassword();
                case (int)Commands.RestoreByLoginOrEmail: return new Command_RestoreByLoginOrEmail();
                default: return base.DoGetCommand(CommandID);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private class StringCryptProperty : DBDProperty
        {
            /// <summary>
            /// Shorter form with Required false.
            /// </summary>
            public StringCryptProperty(string PropertyName, string ColumnName, string CryptName) : this(PropertyName, ColumnName, false, CryptName)
            { }

            /// <summary>
            /// Maps the property as VarBinary, passes Required to two base arguments and hands
            /// CryptName on.
            /// </summary>
            public StringCryptProperty(string PropertyName, string ColumnName, bool Required, string CryptName)
                : base(PropertyName, PropertyTypes.OptionalPublic, ColumnName, SqlTypes.VarBinary, false, false,
                Required, Required, false, CryptName)
            {
            }

            /// <summary>
            /// Accepts any value and gives no validation description.
            /// </summary>
            public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
            {
                DBDPropertyValidationDescription = null;

                return true;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.View.User>
        {
            public Command_RestoreBySearch() : base(User.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            { }

            /// <summary>
            /// Eighteen parameters: ids, names, login and email first. Then come Min and Max pairs
            /// for last login, last invalid login, create date and edit date, plus the create and
            /// edit user ids.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("ID", SqlTypes.BigInt));
                Add(new Param("GroupID", SqlTypes.BigInt));
                Add(new Param("ClientID", SqlTypes.BigInt));
                Add(new Param("EnumID", SqlTypes.Int));
                Add(new Param("Name", SqlTypes.NVarChar));
                Add(new Param("Surname", SqlTypes.NVarChar));
                Add(new Param("Login", SqlTypes.NVarChar));
                Add(new Param("Email", SqlTypes.NVarChar));
                Add(new Param("DateLastLoginMin", SqlTypes.DateTime));
                Add(new Param("DateLastLoginMax", SqlTypes.DateTime));
                Add(new Param("DateLastInvalidLoginMin", SqlTypes.DateTime));
                Add(new Param("DateLastInvalidLoginMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.BigInt));
                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_UserView_RestoreBySearch";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private class Command_RestoreByLoginOrEmailPassword : BaseCommand<BO.View.User>
        {
            public Command_RestoreByLoginOrEmailPassword()
                : base(User.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            { }

            /// <summary>
            /// Takes one LoginOrEmail text value plus Password. Password is declared like the
            /// Password property: VarBinary with the G_CRYPT crypt name.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("LoginOrEmail", SqlTypes.NVarChar));
                Add(new Param("Password", null, SqlTypes.VarBinary, "G_CRYPT"));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_UserView_RestoreByLoginOrEmailPassword";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private class Command_RestoreByLoginOrEmail : BaseCommand<BO.View.User>
        {
            public Command_RestoreByLoginOrEmail()
                : base(User.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            { }

            /// <summary>
            /// Same LoginOrEmail parameter as the password lookup, but without Password.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("LoginOrEmail", SqlTypes.NVarChar));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_UserView_RestoreByLoginOrEmail";
            }
        }
    }
}
