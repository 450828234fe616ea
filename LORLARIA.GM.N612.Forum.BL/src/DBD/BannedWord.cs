/*
 * Describes the banned-word table for the BaseTable framework: a fixed table name, the Word and
 * NumberPoints columns, and one search command. Callers share the instance from DBD. DoGetCommand
 * builds a fresh RestoreBySearch command for its ID and hands any other ID to the base class.
 */
using System;
using System.Data;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.GM.N612.Forum.BL.DBD
{
    internal class BannedWord : BaseTable<BO.BannedWord>
    {
        /// <summary>
        /// Created on the first read of DBD and reused afterwards. Each nested command passes DBD
        /// to its base constructor, so building one also creates the instance if needed.
        /// </summary>
        private static BannedWord _factory;
        public static BannedWord DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new BannedWord();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIGM612_BannedWord";
        }

        protected override void InitializeProperties()
        {
            this.Add(new StringProperty("Word", "Word"));
            this.Add(new IntProperty("NumberPoints", "NumberPoints"));
        }

        public enum Commands
        {
            RestoreBySearch = 10
        }

        /// <summary>
        /// A data-reader command with four SmallDateTime bounds for creation and editing dates, a
        /// Top count, a Word filter, and minimum and maximum point values.
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.BannedWord>
        {
            public Command_RestoreBySearch()
                : base(DBD, CommandType.DataReader)
            { }

            protected override void InitializeParametrs()
            {
                this.Add(new Param("CreateDateMax", SqlTypes.SmallDateTime));
                this.Add(new Param("CreateDateMin", SqlTypes.SmallDateTime));
                this.Add(new Param("EditDateMax", SqlTypes.SmallDateTime));
                this.Add(new Param("EditDateMin", SqlTypes.SmallDateTime));
                this.Add(new Param("Top", SqlTypes.Int32));

                this.Add(new Param("Word", SqlTypes.NVarChar));
                this.Add(new Param("MinNumberPoints", SqlTypes.Int32));
                this.Add(new Param("MaxNumberPoints", SqlTypes.Int32));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_BannedWord_RestoreBySearch";
            }
        }

        /// <summary>
        /// Returns a new command object on each call, so parameter values set for one request never
        /// carry over to another.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                default :
                    return base.DoGetCommand(CommandID);   
            }
        }
    }
}
