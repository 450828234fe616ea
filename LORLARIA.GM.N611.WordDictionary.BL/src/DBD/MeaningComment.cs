/*
 * Table description for meaning comments that names the table, registers the three columns the
 * business object reads, and maps command IDs to stored-procedure command objects. The shared
 * instance from DBD is what the DAL class passes to BaseTable. Each nested command also passes it
 * to BaseCommand, so the table definition and its commands refer to one object.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using SqlTypes = Gemini.Core.BL.DAL.SqlTypes;

namespace LORLARIA.GM.N611.WordDictionary.BL.DBD
{
    internal class MeaningComment : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.MeaningComment>
    {
        /// <summary>
        /// Created on first access to DBD and reused for every later call.
        /// </summary>
        private static MeaningComment _factory;
        public static MeaningComment DBD
        {
            get
            {
                if (_factory == null) { _factory = new MeaningComment(); }
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PIGM611_MeaningComment";
        }
        protected override void InitializeProperties()
        {
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("MeaningID", "MeaningID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Value", "Value"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("MeaningCommentTypeID", "MeaningCommentTypeID"));
        }
        /// <summary>
        /// A known ID returns a fresh command object on each call. Any other ID is passed on to
        /// base.DoGetCommand.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByMeaningID: return new Command_RestoreByMeaningID();
                case Commands.RestoreByWordIDISO639_3: return new Command_RestoreByWordIDISO639_3();
                default: return base.DoGetCommand(CommandID);
            }
        }
        /// <summary>
        /// The DAL callers cast these to int when calling InternalRestoreList, and DoGetCommand
        /// casts them back. This means the numbers 10 and 11 are the only link between a query and
        /// its command class.
        /// </summary>
        public enum Commands
        {
            RestoreByMeaningID = 10,
            RestoreByWordIDISO639_3 = 11,
        }
        #region Commands
        private class Command_RestoreByMeaningID : BaseCommand<BO.MeaningComment>
        {
            public Command_RestoreByMeaningID() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("MeaningID", SqlTypes.cDBTYPE_I8));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM611_MeaningComment_RestoreByMeaningID";
            }
        }
        private class Command_RestoreByWordIDISO639_3 : BaseCommand<BO.MeaningComment>
        {
            public Command_RestoreByWordIDISO639_3() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("WordID", SqlTypes.cDBTYPE_I8));
                Add(new Param("ISO639_3", SqlTypes.cDBTYPE_STR));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM611_MeaningComment_RestoreByWordIDISO639_3";
            }
        }
        #endregion
    }
}
