/*
 * Describes the forum-client association table with a fixed name, ForumID and ClientBID columns,
 * and two commands that look rows up by client ID or by forum ID. Their names match the Commands
 * members the DAL Forum_AssociatedClient uses. Both commands run as stored procedures and take a
 * Nullable_Long parameter. DoGetCommand builds a new command per request and leaves other IDs to
 * the base class.
 */
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;

namespace LORLARIA.GM.N612.Forum.BL.DBD
{
    internal class Forum_AssociatedClient : BaseTable<BO.Forum_AssociatedClient>
    {
        #region Commands

        public enum Commands
        {
            RestoreByClientID = 10,
            RestoreByForumID = 11
        }

        #endregion

        #region Factory

        private static Forum_AssociatedClient _factory;
        /// <summary>
        /// Lazily creates the shared instance. Both nested commands read Forum_AssociatedClient.DBD
        /// in their constructors, so the first command built also creates it if needed.
        /// </summary>
        public static Forum_AssociatedClient DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Forum_AssociatedClient();
                }

                return _factory;
            }
        }

        #endregion

        #region Constructors

        public Forum_AssociatedClient()
            : base()
        {
        }

        #endregion

        #region Table, Columns

        protected override void InitializeTableName()
        {
            _tableName = "PIGM612_Forum_AssociatedClient";
        }

        /// <summary>
        /// ForumID and ClientBID are both 64-bit columns, matching the Nullable_Long parameters of
        /// the two commands.
        /// </summary>
        protected override void InitializeProperties()
        {
            this.Add(new LongProperty("ForumID", "ForumID"));
            this.Add(new LongProperty("ClientBID", "ClientBID"));
        }

        #endregion

        #region GetCommand
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            // The integer is cast to Commands before the switch. A value with no named member is
            // still a valid cast and simply reaches the default branch.
            switch ((Commands) CommandID)
            {
                case Commands.RestoreByClientID:
                    return new Command_RestoreByClientID();
                case Commands.RestoreByForumID:
                    return new Command_RestoreByForumID();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        private class Command_RestoreByForumID : BaseCommand<BO.Forum_AssociatedClient>
        {
            /// <summary>
            /// Uses the StoredProcedure command type, unlike the DataReader commands in the other
            /// table definitions.
            /// </summary>
            public Command_RestoreByForumID()
                : base(Forum_AssociatedClient.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add(new Param("ForumID", Gemini.Core.BL.DAL.SqlTypes.Nullable_Long));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_AssociatedClient_RestoreByForumID";
            }
        }

        private class Command_RestoreByClientID : BaseCommand<BO.Forum_AssociatedClient>
        {
            public Command_RestoreByClientID()
                : base(Forum_AssociatedClient.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // The DAL writes Client.ID under this exact name, ClientID, while the column
                // declared above is named ClientBID.
                Add(new Param("ClientID", Gemini.Core.BL.DAL.SqlTypes.Nullable_Long));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_AssociatedClient_RestoreByClientID";
            }
        }
        #endregion

    }
}
