/*
 * Table definition for login attempts. It names the PIFM001_LoginAttempt table and maps the login,
 * password, success flag, user id and session id columns to the business object. The password goes
 * through a private property type that maps it as VarBinary with a crypt name and accepts any
 * value in validation. A single instance sits behind DBD and is created on first access.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
    /// <summary>
    /// 
    /// </summary>
    internal class LoginAttempt : BaseTable<BO.LoginAttempt>
    {
        /// <summary>
        /// 
        /// </summary>
        private static LoginAttempt _factory;

        /// <summary>
        /// 
        /// </summary>
        public static LoginAttempt DBD
        {
            get
            {
                // Created lazily once; every later read returns the same instance.
                if (_factory == null)
                {
                    _factory = new LoginAttempt();
                }

                return _factory;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_LoginAttempt";
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Login", "Login"));
            // The column takes a password encrypted under G_CRYPT, like the user password; the
            // account BL leaves it empty, as the password tried is not kept.
            Add(new StringCryptProperty("Password", "Password", "G_CRYPT"));
            Add(new BoolProperty("Success", "Success"));
            Add(new LongProperty("UserID", "UserID"));
            Add(new LongProperty("SessionID", "SessionID"));
        }

        /// <summary>
        /// 
        /// </summary>
        private class StringCryptProperty : DBDProperty
        {
            /// <summary>
            /// Shorter form that passes Required as false.
            /// </summary>
            public StringCryptProperty(string PropertyName, string ColumnName, string CryptName) : this(PropertyName, ColumnName, false, CryptName)
            { }

            /// <summary>
            /// Passes Required to two base arguments, maps the column as VarBinary and hands
            /// CryptName through to DBDProperty.
            /// </summary>
            public StringCryptProperty(string PropertyName, string ColumnName, bool Required, string CryptName)
                : base(PropertyName, PropertyTypes.OptionalPublic, ColumnName, SqlTypes.VarBinary, false, false,
                Required, Required, false, CryptName)
            {
            }

            /// <summary>
            /// Accepts every value: the description is always null and the result always true,
            /// whatever Value holds.
            /// </summary>
            public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
            {
                DBDPropertyValidationDescription = null;

                return true;
            }
        }
    }
}
