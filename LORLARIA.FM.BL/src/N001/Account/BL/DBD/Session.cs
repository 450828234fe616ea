/*
 * Describes the session table for the data layer: its table name, seven typed columns and three
 * stored-procedure commands. One lazily created instance, reached through DBD, is the descriptor
 * for the DAL table and for every command built here. DoGetCommand maps a numeric command ID onto
 * the Commands enum and returns a new command object on each call, passing unknown IDs to the base
 * table.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
    class Session : BaseTable<BO.Session>
    {
        #region ===================== Standard =====================

        /// <summary>
        /// Holds the single descriptor; it is created on the first read of DBD and reused
        /// afterwards.
        /// </summary>
        private static Session _factory;

        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_Session";
        }

        /// <summary>
        /// Each column name equals its property name. All columns use the two-argument
        /// constructors, so Required is false and Validate lets null through. A non-null value is
        /// converted first: the string "3" for ClientType becomes the int 3 through
        /// Convert.ToInt32, and a value that cannot be converted fails validation.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("UID", "UID"));
            Add(new LongProperty("UserID", "UserID"));
            Add(new DateTimeProperty("ExpireDate", "ExpireDate"));
            Add(new StringProperty("IP", "IP"));
            Add(new StringProperty("ClientName", "ClientName"));
            Add(new IntProperty("ClientType", "ClientType"));
            Add(new IntProperty("ActivityCounter", "ActivityCounter"));
        }

        public static Session DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Session();
                }
                return _factory;
            }
        }

        #endregion


        #region ===================== ICommand =====================

        /// <summary>
        /// Command IDs start at 10; numbers outside this enum are left to the base table's own
        /// commands.
        /// </summary>
        public enum Commands
        { 
            RestoreByUID = 10,
            RestoreActiveSessionForUserID = 11,
            RemoveByUserID = 12
        } 

        /// <summary>
        /// The cast does not fail for unlisted numbers: 11 selects the active-session query, while
        /// 3 matches no case and goes on to base.DoGetCommand.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            Commands command = (Commands)CommandID;
            switch (command)
            {
                case Commands.RestoreByUID:
                    return new Command_RestoreByUID();
                case Commands.RestoreActiveSessionForUserID:
                    return new Command_RestoreActiveSessionForUserID();
                case Commands.RemoveByUserID:
                    return new Command_RemoveByUserID();
            }
            return base.DoGetCommand(CommandID);
        }

        #region -------------------- Command_RestoreByUID --------------------
        /// <summary>
        /// Runs the stored procedure set in InitializeCommandText with a single VARCHAR parameter,
        /// UID, which is the session's string key.
        /// </summary>
        private class Command_RestoreByUID : BaseCommand<BO.Session>
        {
            public Command_RestoreByUID() : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UID", SqlTypes.VARCHAR));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Session_RestoreByUID";
            }
        }
        #endregion


        #region -------------------- Command_RestoreActiveSessionForUserID --------------------
        /// <summary>
        /// Takes a user ID and a point in time named Now; the session manager expires a user's
        /// other sessions from the list this query returns.
        /// </summary>
        private class Command_RestoreActiveSessionForUserID : BaseCommand<BO.Session>
        {
            public Command_RestoreActiveSessionForUserID() : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UserID", SqlTypes.LONG));
                Add(new Gemini.Core.BL.DBD.Param("Now", SqlTypes.DATETIME));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Session_RestoreActiveSessionForUserID";
            }
        }
        #endregion

        #region -------------------- Command_RemoveByUserID --------------------
        /// <summary>
        /// Declares the user whose sessions are removed, plus EditDate and EditUser values that are
        /// passed to the procedure.
        /// </summary>
        private class Command_RemoveByUserID : BaseCommand<BO.Session>
        {
            public Command_RemoveByUserID() : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("UserID", SqlTypes.LONG));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", SqlTypes.DATETIME));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", SqlTypes.LONG));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Session_RemoveByUserID";
            }
        }
        #endregion
        #endregion
    }
}
