/*
 * Table definition for languages. It names the PIFM001_Language table, maps its Name and ISO639_3
 * columns, and builds the one stored command that looks a language up by ISO639_3. A single
 * instance is created lazily behind DBD and reused, and that command passes the same instance to
 * its base.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
    /// <summary>
    /// 
    /// </summary>
    internal class Language : BaseTable<BO.Language>
    {
        /// <summary>
        /// 
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// Restore is an alias with the same value, 10, so the single case in DoGetCommand
            /// serves both names.
            /// </summary>
            RestoreByISO639_3 = 10, Restore = RestoreByISO639_3
        }

        /// <summary>
        /// 
        /// </summary>
        private static Language _factory;

        /// <summary>
        /// 
        /// </summary>
        public static Language DBD
        {
            get
            {
                // Created on the first read of DBD and returned unchanged on every later read.
                if (_factory == null)
                {
                    _factory = new Language();
                }

                return _factory;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_Language";
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name"));
            Add(new StringProperty("ISO639_3", "ISO639_3"));
            
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="CommandID"></param>
        /// <returns></returns>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Each call returns a new command object. IDs not listed here fall back to the base
            // table's DoGetCommand.
            switch (CommandID)
            {
                case (int)Commands.RestoreByISO639_3: return new Command_RestoreByISO639_3();
                default: return base.DoGetCommand(CommandID);
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        private class Command_RestoreByISO639_3 : BaseCommand<BO.Language>
        {
            public Command_RestoreByISO639_3()
                : base(Language.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            { }

            /// <summary>
            /// ISO639_3, as NVarChar, is the only parameter; callers set it under that name through
            /// the command indexer.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("ISO639_3", SqlTypes.NVarChar));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Language_RestoreByISO639_3";
            }
        }
    }
}
