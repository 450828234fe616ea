/*
 * Describes the e-mail table for the data layer. The lazily built DBD singleton gives the table
 * name and the Address and ClientID columns. DoGetCommand maps command 10 to a stored procedure
 * that takes Address and ClientID. The DAL Email class runs that command through
 * InternalRestoreOne to get one record or null.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.FM.N007.Email.BL.DBD
{
    /// <summary>
    /// Table description for PIFM007_Email.
    /// </summary>
    class Email : BaseTable<BO.Email>
    {
        /// <summary>
        /// Built on first read of DBD and then shared by every command and data-access object of
        /// this table.
        /// </summary>
        private static Email _factory;

        public static Email DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new Email();

                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIFM007_Email";
        }

        protected override void InitializeProperties()
        {
            Add(new StringProperty("Address", "Address"));
            Add(new LongProperty("ClientID", "ClientID"));
        }

        public enum Commands
        {
            /// <summary>
            /// The number 10 lies below the standard command IDs, 100 to 106, so the two never
            /// clash; any other ID goes to the base class.
            /// </summary>
            RestoreByAddressClientID = 10
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByAddressClientID:
                    return new Command_RestoreByAddressClientID();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        private class Command_RestoreByAddressClientID : BaseCommand<BO.Email>
        {
            public Command_RestoreByAddressClientID() : base(Email.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                // These parameter names must match the names the DAL Email class sets, because
                // values are placed by looking up Command["Address"] and Command["ClientID"].
                Add(new Param("Address", SqlTypes.NVarChar));
                Add(new Param("ClientID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIFM007_Email_RestoreByAddressClientID";
            }
        }
    }
}
