/*
 * Describes the business-ID counter table for the data layer. The lazily built DBD singleton gives
 * the table name and its two long columns. DoGetCommand maps command 10 to a stored-procedure call
 * that takes ClientID and returns the new number in the output parameter Result. The DAL BID class
 * runs that command and reads Result, treating DBNull as no value.
 */
using System.Data;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
    /// <summary>
    /// Table description for PIFM001_BID: one counter row per client, Value being the last
    /// business ID given out.
    /// </summary>
    class BID : BaseTable<BO.Dummy>
    {
        /// <summary>
        /// Built on first read of DBD and then shared by every command and data-access object of
        /// this table.
        /// </summary>
        private static BID _factory;

        public static BID DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new BID();

                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_BID";
        }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("ClientID", "ClientID"));
            Add(new LongProperty("Value", "Value"));
        }

        public enum Commands
        {
            /// <summary>
            /// The number 10 lies below the standard command IDs, 100 to 106, so the two never
            /// clash; any other ID falls through to the base class.
            /// </summary>
            Get = 10
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.Get:
                    return new Command_Get();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        private class Command_Get : BaseCommand<BO.Dummy>
        {
            public Command_Get() : base(BID.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                Add(new Param("ClientID", SqlTypes.BigInt));
                // Output only and starting as null, so Result carries a value back only if the
                // procedure sets it.
                Add(new Param("Result", null, SqlTypes.BigInt, ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_BID_Get";
            }
        }
    }
}
