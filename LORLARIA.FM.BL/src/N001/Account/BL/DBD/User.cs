/*
 * Defines the user table (PIFM001_User): its column-to-property mapping, a lazily created shared
 * instance, and stored-procedure commands for login and search. DoGetCommand turns a numeric
 * command ID into one of four private command classes, or hands it to the base class. Each command
 * class passes the shared DBD instance to its base, so that instance must exist before commands
 * are built; the DBD getter creates it on first use. The password column is mapped through a
 * private StringCryptProperty that ties it to a VarBinary column and the "G_CRYPT" crypt name. The
 * same crypt name is used for the password parameter of the login lookup.
 */
#region using statements and namespace declaration

using System;
using System.Data;
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;
#endregion

namespace LORLARIA.FM.N001.Account.BL.DBD
{
	internal class User : BaseTable<BO.User>
	{
		#region Publics Enums
		/// <summary>
		/// IDs start at 10. Restore and Count are aliases with the same values as RestoreBySearch
		/// (12) and CountBySearch (13). Asking for Restore therefore yields
		/// Command_RestoreBySearch.
		/// </summary>
		public enum Commands { RestoreByLoginOrEmailPassword = 10, RestoreByLoginOrEmail = 11, RestoreBySearch = 12, CountBySearch = 13, Restore = RestoreBySearch, Count = CountBySearch }
		#endregion
		#region Class Constructors
		/// <summary>
		/// Holds the single instance handed out by DBD; it stays null until the first read of DBD.
		/// </summary>
		private static User _factory;
		public static User DBD
		{
			get
			{
				if (_factory == null)
				{
					_factory = new User();
				}
				return _factory;
			}
		}
		#endregion
		#region protected methods
		protected override void InitializeTableName()
		{
			_tableName = "PIFM001_User";
		}
		/// <summary>
		/// Each Add maps a business-object property name to a column name. For Password and GroupID
		/// the trailing boolean is true; for Name, Surname, Login, ClientID and EnumID it is false.
		/// </summary>
		protected override void InitializeProperties()
		{
			Add(new StringProperty("Name", "Name", false));
			Add(new StringProperty("Surname", "Surname", false));
			Add(new StringProperty("Email", "Email", true));
			Add(new StringProperty("Login", "Login", false));
			// Password uses StringCryptProperty rather than StringProperty, so it maps to a
			// VarBinary column with the "G_CRYPT" crypt name, and its validation accepts any
			// value.
			Add(new StringCryptProperty("Password", "Password", true, "G_CRYPT"));
			Add(new LongProperty("GroupID", "GroupID", true));
			Add(new IntProperty("Flags", "Flags"));
			Add(new IntProperty("CountLogin", "CountLogin"));
			Add(new DateTimeProperty("DateLastLogin", "DateLastLogin"));
			Add(new DateTimeProperty("DateLastInvalidLogin", "DateLastInvalidLogin"));
			Add(new LongProperty("ClientID", "ClientID", false));
			Add(new LongProperty("EnumID", "EnumID", false));
		}
		/// <summary>
		/// The int ID is cast to Commands before the switch. An ID with no case here, including IDs
		/// below 10 such as the base class's own, falls through to base.DoGetCommand.
		/// </summary>
		protected override ICommand DoGetCommand(int CommandID)
		{
			switch ((Commands)CommandID)
			{
				case Commands.RestoreByLoginOrEmailPassword:
					return new Command_RestoreByLoginOrEmailPassword();
				case Commands.RestoreByLoginOrEmail:
					return new Command_RestoreByLoginOrEmail();
				case Commands.RestoreBySearch:
					return new Command_RestoreBySearch();
				case Commands.CountBySearch:
					return new Command_CountBySearch();
			}
			return base.DoGetCommand(CommandID);
		}
		#endregion
		#region Command Classes
		private class Command_RestoreByLoginOrEmailPassword : BaseCommand<BO.User>
		{
			#region Command Class Constructors
			public Command_RestoreByLoginOrEmailPassword() :
				base(DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("LoginOrEmail", SqlTypes.NVarChar));
				// The password parameter is VarBinary and carries the same "G_CRYPT" name as the
				// Password column mapping, so the value is matched in the same crypted form as it
				// is stored.
				Add(new Param("Password", null, SqlTypes.VarBinary, "G_CRYPT"));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIFM001_User_RestoreByLoginOrEmailPassword";
			}
			#endregion
		}
		private class Command_RestoreByLoginOrEmail : BaseCommand<BO.User>
		{
			#region Command Class Constructors
			public Command_RestoreByLoginOrEmail() :
				base(DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("LoginOrEmail", SqlTypes.NVarChar));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIFM001_User_RestoreByLoginOrEmail";
			}
			#endregion
		}
		private class Command_RestoreBySearch : BaseCommand<BO.User>
		{
			#region Command Class Constructors
			public Command_RestoreBySearch() :
				base(DBD, CommandType.StoredProcedure)
			{
			}
			/// <summary>
			/// Same filters as Command_CountBySearch, plus an ID parameter; this command has no
			/// Result output.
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
				// Each date filter comes as a Min/Max pair, one pair each for last login, last
				// invalid login, create date and edit date.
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
				_commandText = "PIFM001_User_RestoreBySearch";
			}
			#endregion
		}
		private class Command_CountBySearch : BaseCommand<BO.User>
		{
			#region Command Class Constructors
			public Command_CountBySearch() :
				base(DBD, CommandType.StoredProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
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
				// Unlike the search command, the count comes back through this output parameter.
				Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
			}
			protected override void InitializeCommandText()
			{
				_commandText = "PIFM001_User_CountBySearch";
			}
			#endregion
		}
		#endregion
		/// <summary>
		/// Property type for crypted strings: the value is a String on the business object but a
		/// VarBinary column in the database, and the crypt name goes to DBDProperty.
		/// </summary>
		private class StringCryptProperty : DBDProperty
		{
			/// <summary>
			/// Short form with Required set to false.
			/// </summary>
			public StringCryptProperty(String PropertyName, String ColumnName, String CryptName) :
				this(PropertyName, ColumnName, false, CryptName)
			{ }

			/// <summary>
			/// Required is passed to two base-constructor positions, and the crypt name is passed
			/// last.
			/// </summary>
			public StringCryptProperty(String PropertyName, String ColumnName, Boolean Required, String CryptName) :
				base(PropertyName, Gemini.Core.BL.BO.PropertyTypes.String, ColumnName, SqlTypes.VarBinary, false, false, Required, Required, false, CryptName)
			{ }

			#region Protected Methods
			/// <summary>
			/// Always sets the description to null and returns true, leaving Value untouched, so
			/// any value, including null, passes at this level.
			/// </summary>
			public override Boolean DoValidate(ref Object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
			{
				DBDPropertyValidationDescription = null;
				return true;
			}
			#endregion
		}
	}
}
