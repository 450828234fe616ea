/*
 * Describes how posts map to the PIGM612_Post table and hands out stored procedure commands by
 * numeric ID. DoGetCommand maps each value of Commands to a new private command object, whose
 * InitializeParametrs declares the named, typed parameters and whose InitializeCommandText names
 * the procedure to run. Callers fill the parameters by name before running a command, so those
 * names are what ties the code to the procedures. The count commands return their number through
 * an output parameter rather than rows.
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
    internal class Post : BaseTable<BO.Post>
    {
        #region Enum Commands

        /// <summary>
        /// IDs start at 10 and reach DoGetCommand as plain ints; a value added here also needs a
        /// case there, or it goes to the base class.
        /// </summary>
        public enum Commands
        {
            RestorePostByForumID=10,
            RestoreBySearch=11,
            CountByForumID = 12,
            CountBySearch=13,
            RestoreNewestPostByForumID=14,
            RestoreBySearchWinForms=15
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Shared descriptor created on first access to DBD; the post commands bind to it.
        /// </summary>
        private static Post _factory;

        public static Post DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Post();
                }
                return _factory;
            }
        }

        #endregion

        #region Overwritten Methods

        protected override void InitializeTableName()
        {
            _tableName = "PIGM612_Post";
        }

        protected override void InitializeProperties()
        {
            // Registers the stored fields with their types; ForumID, ParentID and AuthorID are
            // longs, Flags and StatusBID ints, matching the Int64 and Int32 parameters the
            // commands declare.
            Add(new StringProperty("Text", "Text"));
            Add(new LongProperty("ForumID", "ForumID"));
            Add(new LongProperty("ParentID", "ParentID"));
            Add(new LongProperty("AuthorID", "AuthorID"));
            Add(new IntProperty("Flags", "Flags"));
            Add(new IntProperty("StatusBID", "StatusBID"));

        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            // The int is cast to Commands, so an ID with no named member, such as 9 or 16, matches
            // no case here and goes to base.DoGetCommand.
            switch ((Commands)CommandID)
            {

                case Commands.RestorePostByForumID:
                    return new Command_RestorePostByForumID();
                case Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                case Commands.CountByForumID:
                    return new Command_CountByForumID();
                case Commands.CountBySearch:
                    return new Command_CountBySearch();
                case Commands.RestoreNewestPostByForumID:
                    return new Command_RestoreNewestPostByForumID();
                case Commands.RestoreBySearchWinForms:
                    return new Command_RestoreBySearchWinForms();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #endregion

        #region Classes

        private class Command_CountBySearch : BaseCommand<BO.Forum>
        {
            public Command_CountBySearch() : base(Forum.DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                #region CreateDate

                // Date bounds come in Max and Min pairs for creation and edit dates, mirroring the
                // From/To ranges that the banned word search fills the same way.
                Add(new Param("CreateDateMax", SqlTypes.Date));
                Add(new Param("CreateDateMin", SqlTypes.Date));

                #endregion
                #region EditDate

                Add(new Param("EditDateMax", SqlTypes.Date));
                Add(new Param("EditDateMin", SqlTypes.Date));

                #endregion

                // StatusBID, TopicID and AuthorID narrow the count by status, topic and author.
                Add(new Param("StatusBID", SqlTypes.Int32));
                Add(new Param("TopicID", SqlTypes.Int64));
                Add(new Param("AuthorID", SqlTypes.Int64));
                // Output parameter with no input value; the count is read from Result after the
                // procedure runs, not from returned rows.
                Add(new Param("Result", null,SqlTypes.Int32,ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Post_CountBySearch";
            }
        }

        private class Command_CountByForumID : BaseCommand<BO.Forum>
        {
            public Command_CountByForumID() : base(Forum.DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("ForumID", SqlTypes.Int64));
                // Same output pattern as the search count: the number of posts for one forum comes
                // back in Result.
                Add(new Param("Result", null,SqlTypes.Int32,ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Post_CountByForumID";
            }
        }

        private class Command_RestorePostByForumID : BaseCommand<BO.Post>
        {
            public Command_RestorePostByForumID() : base(Post.DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // One Int64 forum ID selects the posts of that forum.
                Add(new Param("ForumID", SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Post_RestoreByForumID";
            }
        }

        private class Command_RestoreBySearch : BaseCommand<BO.Post>
        {
            public Command_RestoreBySearch() : base(Post.DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                #region Page
                // Paging is handed to the procedure to apply; the count command takes the same
                // filters without paging, so the two can be paired to show one page and the total.
                Add(new Param("PageNumber", SqlTypes.Int32));
                Add(new Param("PageSize", SqlTypes.Int32));
                #endregion

                #region CreateDate
                Add(new Param("CreateDateMax", SqlTypes.Date));
                Add(new Param("CreateDateMin", SqlTypes.Date));
                #endregion
                #region EditDate
                Add(new Param("EditDateMax", SqlTypes.Date));
                Add(new Param("EditDateMin", SqlTypes.Date));
                #endregion

                Add(new Param("StatusBID", SqlTypes.Int32));

                Add(new Param("TopicID", SqlTypes.Int64));
                Add(new Param("AuthorID", SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Post_RestoreBySearch";
            }
        }

        private class Command_RestoreBySearchWinForms : BaseCommand<BO.Post>
        {
            public Command_RestoreBySearchWinForms() : base(Post.DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                #region Page
                // Declares the same parameters as Command_RestoreBySearch and only the procedure
                // name differs, so a change to one list may need the same change in the other.
                Add(new Param("PageNumber", SqlTypes.Int32));
                Add(new Param("PageSize", SqlTypes.Int32));
                #endregion

                #region CreateDate
                Add(new Param("CreateDateMax", SqlTypes.Date));
                Add(new Param("CreateDateMin", SqlTypes.Date));
                #endregion
                #region EditDate
                Add(new Param("EditDateMax", SqlTypes.Date));
                Add(new Param("EditDateMin", SqlTypes.Date));
                #endregion

                Add(new Param("StatusBID", SqlTypes.Int32));

                Add(new Param("TopicID", SqlTypes.Int64));
                Add(new Param("AuthorID", SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Post_RestoreBySearchWinForms";
            }
        }

        private class Command_RestoreNewestPostByForumID : BaseCommand<BO.Post>
        {
            public Command_RestoreNewestPostByForumID() : base(Post.DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // Takes the same single forum ID as Command_RestorePostByForumID, but calls a
                // procedure of its own for the newest post.
                Add(new Param("ForumID", SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Post_RestoreNewestPostByForumID";
            }
        }

        #endregion
    }
}
