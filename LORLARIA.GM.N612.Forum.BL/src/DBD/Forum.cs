/*
 * Describes the forum table for the BaseTable framework: a fixed table name, ten mapped columns
 * and eight commands of its own. Every nested command binds to the shared DBD instance in its
 * constructor. DoGetCommand turns an ID from the Commands enum into a new command and sends any
 * other ID to the base class. RestoreBySearch and CountBySearch share their filter parameters; the
 * first adds paging and the second adds an output Result.
 */
using System;
using System.Data;
using Gemini.Core.BL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.GM.N612.Forum.BL.DBD
{
    internal class Forum : BaseTable<BO.Forum>
    {
        /// <summary>
        /// Created on the first read of DBD and reused for every later read. Nested commands read
        /// DBD in their constructors, so constructing any of them also creates the instance if it
        /// does not exist yet.
        /// </summary>
        private static Forum _factory;
        public static Forum DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Forum();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIGM612_Forum";
        }

        /// <summary>
        /// Each property repeats one name twice, keeping property and column names identical.
        /// ParentID, AuthorID and ForumElementID are 64-bit values; Order and Flags are 32-bit.
        /// </summary>
        protected override void InitializeProperties()
        {
            this.Add(new StringProperty("Name", "Name"));
            this.Add(new StringProperty("Description", "Description"));
            this.Add(new LongProperty("ParentID", "ParentID"));
            this.Add(new LongProperty("AuthorID", "AuthorID"));
            this.Add(new IntProperty("Order", "Order"));
            this.Add(new LongProperty("ForumElementID", "ForumElementID"));   
            this.Add(new IntProperty("Flags", "Flags"));  
            this.Add(new StringProperty("ISO639_3", "ISO639_3"));
            this.Add(new BoolProperty("IsTopic", "IsTopic"));
            this.Add(new BoolProperty("IsVisible", "IsVisible"));
        }

        /// <summary>
        /// These are the integers DoGetCommand switches on. Any other value gets whatever
        /// base.DoGetCommand returns for it.
        /// </summary>
        public enum Commands
        {
            RestoreForumStructure = 10,
            RestoreForumTopicsByParentID = 11,
            RestoreByClientID = 12,
            RestoreByClientIDComponentID = 13,
            RestoreLastAddedForumTopics = 14,
            RestoreMostCommentedForumTopics = 15,
            RestoreBySearch = 16,
            CountBySearch = 17
        }

        /// <summary>
        /// Same data-reader shape as RestoreByClientID, with an extra 64-bit ComponentID parameter.
        /// </summary>
        private class Command_RestoreByClientIDComponentID : BaseCommand<BO.Forum>
        {
            public Command_RestoreByClientIDComponentID()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("ClientID", SqlTypes.Int64));
                this.Add(new Param("ComponentID", SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_RestoreByClientIDComponentID";
            }
        }

        private class Command_RestoreByClientID : BaseCommand<BO.Forum>
        {
            public Command_RestoreByClientID()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("ClientID", SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_RestoreByClientID";
            }
        }

        /// <summary>
        /// Declares no parameters, so a caller's delegate has nothing to set for this command.
        /// </summary>
        private class Command_RestoreForumStructure : BaseCommand<BO.Forum>
        {
            public Command_RestoreForumStructure()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
               
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_RestoreForumStructure";
            }
        }

        /// <summary>
        /// Takes one 64-bit ParentID, the same type as the ParentID column declared above.
        /// </summary>
        private class Command_RestoreForumTopicsByParentID : BaseCommand<BO.Forum>
        {
            public Command_RestoreForumTopicsByParentID()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("ParentID", SqlTypes.Int64));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_RestoreForumTopicsByParentID";
            }
        }

        /// <summary>
        /// This command and the most-commented one each take only a 32-bit Top parameter and differ
        /// solely in the routine they name.
        /// </summary>
        private class Command_RestoreLastAddedForumTopics : BaseCommand<BO.Forum>
        {
            public Command_RestoreLastAddedForumTopics()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("Top", SqlTypes.Int32));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_RestoreLastAddedForumTopics";
            }
        }

        private class Command_RestoreMostCommentedForumTopics : BaseCommand<BO.Forum>
        {
            public Command_RestoreMostCommentedForumTopics()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("Top", SqlTypes.Int32));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_RestoreMostCommentedForumTopics";
            }
        }

        /// <summary>
        /// Declares paging values, creation and editing date bounds, a forum ID and the IsVisible
        /// and IsTopic flags. The dates are typed SmallDateTime, which holds minute precision on
        /// the database side.
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.Forum>
        {
            public Command_RestoreBySearch()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("PageNumber", SqlTypes.Int32));
                this.Add(new Param("PageSize", SqlTypes.Int32));
                this.Add(new Param("CreateDateMax", SqlTypes.SmallDateTime));
                this.Add(new Param("CreateDateMin", SqlTypes.SmallDateTime));
                this.Add(new Param("EditDateMax", SqlTypes.SmallDateTime));
                this.Add(new Param("EditDateMin", SqlTypes.SmallDateTime));
                this.Add(new Param("ForumID", SqlTypes.Int64));
                this.Add(new Param("IsVisible", SqlTypes.Boolean));
                this.Add(new Param("IsTopic", SqlTypes.Boolean));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_RestoreBySearch";
            }
        }

        /// <summary>
        /// Repeats the filter list of RestoreBySearch without the two paging parameters, and adds
        /// Result for the count.
        /// </summary>
        private class Command_CountBySearch : BaseCommand<BO.Forum>
        {
            public Command_CountBySearch()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("CreateDateMax", SqlTypes.SmallDateTime));
                this.Add(new Param("CreateDateMin", SqlTypes.SmallDateTime));
                this.Add(new Param("EditDateMax", SqlTypes.SmallDateTime)); 
                this.Add(new Param("EditDateMin", SqlTypes.SmallDateTime));
                this.Add(new Param("ForumID", SqlTypes.Int64));
                this.Add(new Param("IsVisible", SqlTypes.Boolean));
                this.Add(new Param("IsTopic", SqlTypes.Boolean));
                // Result starts as null with Output direction, so its value comes back from the
                // database after execution instead of being sent. The DAL reads it as
                // Command["Result"].
                this.Add(new Param("Result", null, SqlTypes.Int32, ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_CountBySearch";
            }
        }

        /// <summary>
        /// Each matched ID yields a newly constructed command, so parameter values never pass
        /// between calls. IDs not in this switch, including any the base table defines, go to
        /// base.DoGetCommand.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreForumStructure :
                    return new Command_RestoreForumStructure();

                case (int)Commands.RestoreForumTopicsByParentID:
                    return new Command_RestoreForumTopicsByParentID();   
                     
                case (int)Commands.RestoreByClientID:
                    return new Command_RestoreByClientID();

                case (int)Commands.RestoreByClientIDComponentID:
                    return new Command_RestoreByClientIDComponentID();

                case (int)Commands.RestoreLastAddedForumTopics:
                    return new Command_RestoreLastAddedForumTopics();

                case (int)Commands.RestoreMostCommentedForumTopics:
                    return new Command_RestoreMostCommentedForumTopics();

                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();

                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();

                default :
                    return base.DoGetCommand(CommandID);   
            }
        }
    }
}
