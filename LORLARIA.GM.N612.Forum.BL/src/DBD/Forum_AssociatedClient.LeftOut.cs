/*
 * Describes a forum-client association table whose name is built at run time from a configured
 * prefix. It maps one ForumRoleID column and defines two data-reader commands. DoGetCommand maps
 * Restore and RestoreByForum to new command objects and passes other IDs to the base class. Each
 * command forms its routine name by appending a fixed suffix to _tableName.
 */
using System.Data;
using Gemini.Core.BL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using accountBL = LORLARIA.FM.N001.Account.BL;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.GM.N612.Forum.BL.DBD
{
    internal class Forum_AssociatedClient : BaseTable<BO.Forum_AssociatedClient>
    {

        private static Forum_AssociatedClient _factory;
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

        protected override void InitializeTableName()
        {
            // Unlike the other tables here, this name depends on Settings.PrefixTable instead of
            // being a literal.
            _tableName = Settings.PrefixTable + "Forum_AssociatedClient";
        }

        protected override void InitializeProperties()
        {
            this.Add(new LongProperty("ForumRoleID", "ForumRoleID"));
        }

        public enum Commands
        {
            Restore = 10,
            RestoreByForum = 11
        }

        private class Command_Restore : BaseCommand<BO.Forum_AssociatedClient>
        {

            public Command_Restore()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                // ClientID takes its SQL type from the account module's settings. RestoreByForum
                // below uses this module's Settings for ForumID.
                this.Add(new Param("ClientID",accountBL.Settings.SqlType_ID));
            }
            protected override void InitializeCommandText()
            {
                // The routine name is _tableName followed by "_Restore". RestoreByForum appends
                // "_Restore_By_Forum" the same way.
                _commandText = _tableName + "_Restore";
            }

        }

        private class Command_RestoreByForum : BaseCommand<BO.Forum_AssociatedClient>
        {

            public Command_RestoreByForum()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("ForumID",Settings.SqlType_ID));
            }

            protected override void InitializeCommandText()
            {
                _commandText = _tableName + "_Restore_By_Forum";
            }

        }

        /// <summary>
        /// Builds a new command per call, so parameter values from one request are not reused.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.Restore:
                    return new Command_Restore();
                case (int)Commands.RestoreByForum:
                    return new Command_RestoreByForum();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }


    }
}
