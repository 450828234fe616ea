/*
 * Table definition for customers. It names the table, registers the five columns that BO.Customer
 * reads by name, and adds one stored-procedure command besides those the base class provides. A
 * single shared instance is handed out through DBD.
 */
using System;

using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.IS.N1000.BaseCMS.BL.DBD
{
    /// <summary>
    /// Base Customer BaseCMS
    /// </summary>
    internal class Customer : BaseTable<LORLARIA.IS.N1000.BaseCMS.BL.BO.Customer>
    {
        #region DBD
        /// <summary>
        /// Created on first access to DBD and reused afterwards, and the restore command below also
        /// builds itself from that same instance.
        /// </summary>
        private static Customer _factory = null;
        public static Customer DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new Customer();

                return _factory;
            }
        }
        #endregion

        #region BaseDBD

        #region Initialization
        protected override void InitializeTableName() { _tableName = "PIIS1000_Customer"; }

        /// <summary>
        /// These names must match the keys used in BO.Customer's GetValue/SetValue calls; renaming
        /// only one side breaks that property's mapping.
        /// </summary>
        protected override void InitializeProperties()
        {
            base.Add(new StringProperty("Forename", "Forename", true));
            base.Add(new StringProperty("Surename", "Surename", true));
            base.Add(new StringProperty("Email", "Email", true));
            base.Add(new LongProperty("UserBID", "UserBID"));
            base.Add(new IntProperty("Flags", "Flags"));
        }
        #endregion

        /// <summary>
        /// Only RestoreByUserID is handled here; every other command ID is passed on to the base
        /// definition.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByUserID : return new Command_RestoreByUserID();
                default: return base.DoGetCommand(CommandID);
            }
        }

        #region Commands
        public enum Commands
        { 
            RestoreByUserID = 10
        }

        private class Command_RestoreByUserID : BaseCommand<LORLARIA.IS.N1000.BaseCMS.BL.BO.Customer>
        {
            public Command_RestoreByUserID() : base(LORLARIA.IS.N1000.BaseCMS.BL.DBD.Customer.DBD, Gemini.Core.BL.DBD.CommandType.AllAttributesPropertyWhere) { }

            protected override void InitializeParametrs()
            {
                // BigInt is a 64-bit SQL integer, matching the long UserBID column that the lookup
                // filters on.
                Add(new Gemini.Core.BL.DBD.Param("UserID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                // Names the database routine that this command runs.
                _commandText = "PIIS1000_Customer_RestoreByUserID";
            }
        }
        #endregion

        #endregion BaseDBD
    }
}
