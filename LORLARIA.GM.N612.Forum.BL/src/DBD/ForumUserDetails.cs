/*
 * Describes how forum user details map to the PIGM612_ForumUserDetails table: it registers the
 * typed properties, and DoGetCommand hands out a stored procedure command that restores rows by
 * author ID. One shared instance, reached through DBD, is what that command binds to.
 */
using System;
using System.Data;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.GM.N612.Forum.BL.DBD
{
	internal class ForumUserDetails : BaseTable<BO.ForumUserDetails>
    {
        public enum Commands
        {
            RestoreForumUserDetailsByAuthorID = 10
        }

        #region Singleton

        /// <summary>
        /// Created on first access to DBD and reused after that.
        /// </summary>
        private static ForumUserDetails _factory;

        public static ForumUserDetails DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new ForumUserDetails();
                }
                return _factory;
            }
        }

        #endregion

        #region Overwritten Methods

        protected override void InitializeTableName()
        {
            _tableName = "PIGM612_ForumUserDetails";
        }

        protected override void InitializeProperties()
        {
            // Property types set how values are read and written; AuthorID is a long to match the
            // Int64 parameter of the restore command.
            Add(new LongProperty("AuthorID", "AuthorID"));
            Add(new IntProperty("PostsNumber", "PostsNumber"));
            Add(new IntProperty("HelpsNumber", "HelpsNumber"));
            Add(new IntProperty("WarningsNumber", "WarningsNumber"));
            Add(new StringProperty("Certificate", "Certificate"));
            Add(new StringProperty("FromWhere", "FromWhere"));
            Add(new IntProperty("Flags", "Flags"));
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            // ID 10 yields a new command object on each call; any other ID is passed to the base
            // class.
            switch ((Commands)CommandID)
            {
                case Commands.RestoreForumUserDetailsByAuthorID:
                    return new Command_RestoreForumUserDetailsByAuthorID();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #endregion

        #region Classes

        private class Command_RestoreForumUserDetailsByAuthorID : BaseCommand<BO.ForumUserDetails>
        {
            /// <summary>
            /// Binds the command to the shared descriptor and runs it as the stored procedure named
            /// in InitializeCommandText.
            /// </summary>
            public Command_RestoreForumUserDetailsByAuthorID() : base(ForumUserDetails.DBD,CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("AuthorID", SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_ForumUserDetails_RestoreByAuthorId";
            }
        }

        #endregion
    }
}
