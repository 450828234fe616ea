/*
 * Descriptor for client rows in PIFM001_Client: it names the table, registers Name and
 * Description, and maps command numbers to command classes. Create and RestoreByName build their
 * own stored procedure commands here, each bound to the shared descriptor instance; every other
 * number is left to the base.
 */
using System;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using BaseBO = LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
	/// <summary>
	/// DBD for Client.
	/// </summary>
    internal class Client : BaseTable<LORLARIA.FM.N001.Account.BL.BO.Client>
    {
      #region static
        private static Client _factory;

        /// <summary>
        /// Instantion of DBD.
        /// </summary>
        public static Client DBD
        {
            get
            {
                // Created on the first read of DBD and reused for each later read.
                if (_factory == null)
                {
                    _factory = new Client();
                }
                return _factory;
            }
        }
      #endregion

		#region interface Initialization
        /// <summary>
        /// Table name.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_Client";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          Add(new StringProperty("Name", "Name", true));
          Add(new StringProperty("Description", "Description", true));
        }
		#endregion

        #region BaseCommands

        /// <summary>
        /// Values 12 and 13 add to the base command numbers; DoGetCommand handles RestoreByName,
        /// while RestoreByBID falls through to the base.
        /// </summary>
        public enum Commands
        {
            RestoreByName = 12,
            RestoreByBID = 13
        }

        /// <summary>
        /// Each call returns a new command object: Create and RestoreByName are built here, and any
        /// other id goes to base.DoGetCommand.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)(StandardCommands.Create): return new Command_Create();
                case (int)(Commands.RestoreByName): return new Command_RestoreByName();
                default:
                    {
                        return base.DoGetCommand(CommandID);
                    }
            }
        }
        #endregion

        #region internal Commands
        private class Command_Create : BaseCommand<LORLARIA.FM.N001.Account.BL.BO.Client>
        {
            public Command_Create()
                : base(Client.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // One parameter per registered property, built from its column name, type and
                // crypt name, with a null value; for this descriptor that means Name and
                // Description.
                foreach (IProperty Property in _DBD)
                {
                    Add(new Param(Property.ColumnName, null, Property.ColumnType, Property.CryptName));
                }
                // Archived is an extra bit parameter that is not one of the registered properties.
                Add(new Param("Archived", Gemini.Core.BL.DAL.SqlTypes.Bit));
                // Declared as the procedure's BigInt return value and kept in _resultParam.
                Add(_resultParam = new Param(DEFUALT_RETURN_PARAMETER_NAME, null, Gemini.Core.BL.DAL.SqlTypes.BigInt, System.Data.ParameterDirection.ReturnValue));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Client_Create";
            }

        }


        private class Command_RestoreByName : BaseCommand<LORLARIA.FM.N001.Account.BL.BO.Client>
        {
            public Command_RestoreByName()
                : base(Client.DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // Only a Name parameter of NVarChar type; its value is set by the caller, not
                // here.
                Add(new Param("Name", Gemini.Core.BL.DAL.SqlTypes.NVarChar));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Client_RestoreByName";
            }
        }
        #endregion

    }
}
