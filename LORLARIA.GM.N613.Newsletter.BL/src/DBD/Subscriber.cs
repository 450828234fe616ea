/*
 * Describes the subscriber table for the data layer: its table name, the four columns that back
 * the BO.Subscriber properties, and two extra stored-procedure commands. The DAL Subscriber
 * gateway asks for a command by its Commands number. DoGetCommand builds a fresh command object
 * for the two known numbers and leaves every other number to the base class. One shared instance
 * is reached through DBD and passed to the commands and the gateway.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.DBD
{
    internal class Subscriber : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.GM.N613.Newsletter.BL.BO.Subscriber>
    {
        #region Public Enum

        public enum Commands
        {
            /// <summary>
            /// These numbers reach DoGetCommand as ints and are checked before the base class, so a
            /// base command with the same number would never be reached.
            /// </summary>
            RestoreByEmailBID = 10,
            RestoreByUserBID = 11,
        }
        #endregion

        #region Private classes

        #region Command_RestoreByEmailBID

        private class Command_RestoreByEmailBID : BaseCommand<BO.Subscriber>
        {
            public Command_RestoreByEmailBID()
                : base(Subscriber.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // Bound to the value the DAL gateway sets under the same name "EmailBID".
                this.Add(new Gemini.Core.BL.DBD.Param("EmailBID", Gemini.Core.BL.DAL.SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                this._commandText = "PIGM613_Subscriber_RestoreByEmailBID";
            }
        }
        #endregion
        #region Command_RestoreByUserBID

        private class Command_RestoreByUserBID : BaseCommand<BO.Subscriber>{

            public Command_RestoreByUserBID()
                : base(Subscriber.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // Bound to the value the DAL gateway sets under the same name "UserBID".
                this.Add(new Gemini.Core.BL.DBD.Param("UserBID", Gemini.Core.BL.DAL.SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                this._commandText = "PIGM613_Subscriber_RestoreByUserBID";
            }
        }
        #endregion

        #endregion


        private static Subscriber _factory;

        /// <summary>
        /// Created on first read and then kept, so the command classes and the DAL gateway all get
        /// this same instance.
        /// </summary>
        public static Subscriber DBD
        {
            get
            {
                if (_factory == null) _factory = new Subscriber();
                return _factory;
            }
        }

        #region Method

        protected override void InitializeTableName()
        {
            this._tableName = "PIGM613_Subscriber";
        }

        protected override void InitializeProperties()
        {
            // Each name here is a key the BO.Subscriber properties read and write; Flags is an
            // IntProperty because the business object converts the enum to and from int.
            this.Add(new LongProperty("EmailBID", "EmailBID"));
            this.Add(new LongProperty("IPBID", "IPBID"));
            this.Add(new IntProperty("Flags", "Flags"));
            this.Add(new LongProperty("UserBID", "UserBID"));
        }

        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreByEmailBID: return new Command_RestoreByEmailBID();
                case (int)Commands.RestoreByUserBID: return new Command_RestoreByUserBID();
                // Any other number, including the base commands, falls through to the base class.
                default: return base.DoGetCommand(CommandID);
            }
        }
        #endregion
    }
}
