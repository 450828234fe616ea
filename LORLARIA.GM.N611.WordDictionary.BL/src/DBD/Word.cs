/*
 * Table description for words that names the table, registers six columns and turns four extra
 * command IDs into stored-procedure commands. Each nested command passes the shared instance from
 * DBD to BaseCommand. It then supplies its parameter list and procedure name through the two
 * Initialize overrides.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using System.Data;
using CommandType = Gemini.Core.BL.DBD.CommandType;
using SqlTypes = Gemini.Core.BL.DAL.SqlTypes;

namespace LORLARIA.GM.N611.WordDictionary.BL.DBD
{
    internal class Word : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.Word>
    {
        /// <summary>
        /// Built on first access and then reused.
        /// </summary>
        private static Word _factory;
        public static Word DBD
        {
            get
            {
                if (_factory == null) { _factory = new Word(); }
                return _factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PIGM611_Word";
        }
        /// <summary>
        /// AuthorBID and BID use LongProperty, while StatusBID and Flags use IntProperty.
        /// WordDictionary.New fills all four before a word is created.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("ISO639_3", "ISO639_3"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Value", "Value"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("AuthorBID", "AuthorBID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("StatusBID", "StatusBID"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Flags", "Flags"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("BID", "BID"));
        }
        /// <summary>
        /// Each matching ID returns a new command instance. IDs outside the four listed go to
        /// base.DoGetCommand.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case Commands.Count: return new Command_Count();
                case Commands.RestoreByWordISO639_3: return new Command_RestoreByWordISO639_3();
                case Commands.RestoreByBID: return new Command_RestoreByBID();
                default: return base.DoGetCommand(CommandID);
            }
        }
        /// <summary>
        /// Callers cast these to int and DoGetCommand casts them back, so each number is the only
        /// key between a request and its command class.
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
            Count = 11,
            RestoreByWordISO639_3 = 12,
            RestoreByBID = 13,
        }
        #region Commands
        private class Command_RestoreBySearch : BaseCommand<BO.Word>
        {
            public Command_RestoreBySearch() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // Eleven parameters are declared. Creation and edit dates each come as a Max and
                // Min pair, and users are 8-byte integers.
                Add(new Param("Top", SqlTypes.cDBTYPE_I8));
                Add(new Param("CreateDateMax", SqlTypes.cDBTYPE_DATE));
                Add(new Param("CreateDateMin", SqlTypes.cDBTYPE_DATE));
                Add(new Param("CreateUser", SqlTypes.cDBTYPE_I8));
                Add(new Param("EditDateMax", SqlTypes.cDBTYPE_DATE));
                Add(new Param("EditDateMin", SqlTypes.cDBTYPE_DATE));
                Add(new Param("EditUser", SqlTypes.cDBTYPE_I8));
                Add(new Param("ISO639_3", SqlTypes.cDBTYPE_STR));
                // The word text and the delimited BID list are bound as wide strings, while the
                // language code above uses the narrow string type.
                Add(new Param("Word", SqlTypes.cDBTYPE_WSTR));
                Add(new Param("WordBIDDelimited", SqlTypes.cDBTYPE_WSTR));
                Add(new Param("NotInDelimited", SqlTypes.cDBTYPE_BOOL));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM611_Word_RestoreBySearch";
            }
        }
        private class Command_RestoreByWordISO639_3 : BaseCommand<BO.Word>
        {
            public Command_RestoreByWordISO639_3() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // Looks a word up by language code and text, using the same narrow and wide string
                // types as the search command.
                Add(new Param("ISO639_3", SqlTypes.cDBTYPE_STR));
                Add(new Param("Word", SqlTypes.cDBTYPE_WSTR));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM611_Word_RestoreByWordISO639_3";
            }
        }
        private class Command_RestoreByBID : BaseCommand<BO.Word>
        {
            public Command_RestoreByBID() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // A single 8-byte parameter, the same width as the BID column declared above.
                Add(new Param("BID", SqlTypes.cDBTYPE_I8));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM611_Word_RestoreByBID";
            }
        }
        private class Command_Count : BaseCommand<BO.Word>
        {
            public Command_Count() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // Result is declared with no value and ParameterDirection.Output, so the procedure
                // hands the count back in it as a 4-byte integer.
                Add(new Param("Result", null, SqlTypes.cDBTYPE_I4, ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIGM611_Word_Count";
            }
        }
        #endregion
    }
}
