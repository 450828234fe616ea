/*
 * Describes the PIWA300_WebPageAncestor table for the data layer. It registers two long columns,
 * WebPageID and WebPageAncestorID, and supplies stored-procedure commands that restore rows by
 * either ID or by both. A caller asks DoGetCommand for a command by integer ID. The three IDs in
 * Commands get the local command classes, and any other ID is passed to the base table. Each
 * command class is built against the shared DBD instance, declares its BigInt parameters and then
 * names the procedure it runs.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
    internal class WebPageAncestor : BaseTable<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageAncestor>
    {
        #region DBD
        /// <summary>
        /// Single shared instance behind DBD; it stays null until DBD is first read.
        /// </summary>
        static WebPageAncestor _factory;
        public static WebPageAncestor DBD
        {
            get
            {
                // Created on first access and reused afterwards, so every command class below
                // refers to the same table description.
                if (_factory == null) _factory = new WebPageAncestor();
                return _factory;
            }
        }
        #endregion DBD

        protected override void InitializeTableName() { _tableName = "PIWA300_WebPageAncestor"; }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("WebPageID", "WebPageID"));
            Add(new LongProperty("WebPageAncestorID", "WebPageAncestorID"));
        }        


        protected override ICommand DoGetCommand(int CommandID)
        {
            // The int is cast to Commands without a range check; a value such as 5 matches no case
            // and goes to the default branch.
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByWebPageAncestorID: return new Command_RestoreByWebPageAncestorID();
                case Commands.RestoreByWebPageID: return new Command_RestoreByWebPageID();                
                case Commands.RestoreByWebPageIDWebPageAncestorID: return new Command_RestoreByWebPageIDWebPageAncestorID();     
                default: return base.DoGetCommand(CommandID);
            }
        }
        #region Commands support

        public enum Commands
        {
            /// <summary>
            /// Values start at 10; IDs outside 10 to 12 are answered by the base class.
            /// </summary>
            RestoreByWebPageID = 10,
            RestoreByWebPageAncestorID = 11,
            RestoreByWebPageIDWebPageAncestorID = 12
        }

        private class Command_RestoreByWebPageID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageAncestor>
        {
            public Command_RestoreByWebPageID() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageAncestor.DBD, CommandType.Stored) { }     

            protected override void InitializeParametrs()
            {
                Add(new Param("WebPageID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText() { _commandText = "PIWA300_WebPageAncestor_RestoreByWebPageID"; }        
        }

        private class Command_RestoreByWebPageAncestorID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageAncestor>
        {
            public Command_RestoreByWebPageAncestorID() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageAncestor.DBD, CommandType.Stored) { }     

            protected override void InitializeParametrs()
            {
                Add(new Param("WebPageAncestorID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText() { _commandText = "PIWA300_WebPageAncestor_RestoreByWebPageAncestorID"; }        
        }
        
        private class Command_RestoreByWebPageIDWebPageAncestorID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageAncestor>
        {
            public Command_RestoreByWebPageIDWebPageAncestorID() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageAncestor.DBD, CommandType.Stored) { }     

            protected override void InitializeParametrs()
            {
                // Two parameters, with WebPageAncestorID declared first and WebPageID second; the
                // procedure named below receives both.
                Add(new Param("WebPageAncestorID", SqlTypes.BigInt));
                Add(new Param("WebPageID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText() { _commandText = "PIWA300_WebPageAncestor_RestoreByWebPageIDWebPageAncestorID"; }        
        }        
        #endregion Commands support
    }
}
