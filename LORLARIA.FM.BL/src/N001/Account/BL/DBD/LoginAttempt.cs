/*
 * Descriptor for PIFM001_LoginAttempt, created once through DBD and then reused. It registers five
 * columns. The Password column uses a private property type that keeps a string value in a
 * VarBinary column tied to a named crypt key and skips validation.
 */
using System;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
	/// <summary>
	/// DBD for LoginAttempt.
	/// </summary>
    internal class LoginAttempt : BaseTable<LORLARIA.FM.N001.Account.BL.BO.LoginAttempt>
    {
      #region static
        private static LoginAttempt _factory;

        /// <summary>
        /// Instantion of DBD.
        /// </summary>
        public static LoginAttempt DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new LoginAttempt();
                }
                return _factory;
            }
        }
      #endregion

        /// <summary>
        /// String property stored as VarBinary with a crypt name; the three-argument constructor
        /// passes false for Required.
        /// </summary>
        private class StringCryptProperty : DBDProperty
        {

            public StringCryptProperty(string PropertyName, string ColumnName, string CryptName)
                : this(PropertyName, ColumnName, false, CryptName)
            {
            }

            /// <summary>
            /// The Required flag is handed to the base twice, in two separate argument positions.
            /// </summary>
            public StringCryptProperty(string PropertyName, string ColumnName, bool Required, string CryptName)
                : base(PropertyName, Gemini.Core.BL.BO.PropertyTypes.String, ColumnName, SqlTypes.VarBinary, false, false, Required, Required, false, CryptName)
            {
            }

            public override bool DoValidate(ref object Value, out Gemini.Core.BL.Interface.DBD.IPropertyValidationDescription DBDPropertyValidationDescription)
            {
                // Validation always passes with no description, whatever the value, so no length
                // or format check runs.
                DBDPropertyValidationDescription = null;
                return true;
            }
        }

		#region interface Initialization
        /// <summary>
        /// Table name.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_LoginAttempt";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          // Login is a plain string column with no crypt name.
          Add(new StringProperty("Login", "Login"));
          // The column takes a password encrypted under the "G_CRYPT" key; the account BL leaves it
          // empty, as the password tried is not kept.
          Add(new StringCryptProperty("Password", "Password", true, "G_CRYPT"));
          Add(new BoolProperty("Success", "Success"));
          // UserID and SessionID are plain long columns, matching the nullable longs on the
          // business object.
          Add(new LongProperty("UserID", "UserID"));
          Add(new LongProperty("SessionID", "SessionID"));
        }
		#endregion
	}
}
