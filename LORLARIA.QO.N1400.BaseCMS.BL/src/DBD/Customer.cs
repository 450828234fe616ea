/*
 * Describes the customer table for the data layer: its name, its five columns and one extra
 * stored-procedure command that finds a customer by user ID. A single instance, created on first
 * use and exposed as DBD, serves every table object and the command itself.
 */
using System;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Utility;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.QO.N1400.BaseCMS.BL.DBD
{
	internal class Customer : BaseTable<BO.Customer>
	{
		public enum Commands
		{
            /// <summary>
            /// The DAL casts this value to int when it asks for the command, and DoGetCommand maps
            /// it back.
            /// </summary>
            RestoreByUserID = 10
		}

        private static Customer _factory;
        public static Customer DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new Customer();
                return _factory;
            }
        }
		
        protected override void InitializeTableName()
        {
            this._tableName = "PIQO1400_Customer";
        }
        protected override void InitializeProperties()
        {
			// The property names match the keys that BO.Customer reads and writes through GetValue
			// and SetValue.
			this.Add(new StringProperty("Forename", "Forename", true));
			this.Add(new StringProperty("Surename", "Surename", true));
			this.Add(new StringProperty("Email", "Email", true));

			this.Add(new LongProperty("UserBID", "UserBID"));

			this.Add(new IntProperty("Flags", "Flags"));
        }
        
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                // Any other command ID is passed to the base table's commands.
                case (int)Commands.RestoreByUserID: return new Command_RestoreByUserID();
            }
            return base.DoGetCommand(CommandID);
        }

        #region Commands

        private class Command_RestoreByUserID : BaseCommand<BO.Customer>
        {
            public Command_RestoreByUserID() : base(Customer.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // Named UserID because the DAL fills Command["UserID"]; it is 64-bit so it can
                // hold a long value.
                this.Add(new Param("UserID", SqlTypes.Int64));
            }
            protected override void InitializeCommandText()
            {
				this._commandText = "PIQO1400_Customer_RestoreByUserID";
            }
        }
       
        #endregion
    }
}
