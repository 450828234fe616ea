/*
 * Describes the PIWA300_WebPageTemplate table. It registers string columns Name, FileName and
 * Value, an int Flags column and a bool IsFolder column. It also maps three command IDs to stored
 * procedures that restore templates by name, by file name or by web site. DoGetCommand turns an
 * integer ID into one of the private command classes, each bound to the shared DBD instance, and
 * hands any other ID to the base table. Each command declares one parameter and the procedure
 * name.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
    internal class WebPageTemplate : BaseTable<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate>
    {
        #region DBD
        /// <summary>
        /// Shared instance returned by DBD; it stays null until DBD is first read.
        /// </summary>
        static WebPageTemplate _factory;
        public static WebPageTemplate DBD
        {
            get
            {
                // Built on the first read and reused, so the command classes below and any caller
                // share one table description.
                if (_factory == null) _factory = new WebPageTemplate();
                return _factory;
            }
        }
        #endregion DBD

        protected override void InitializeTableName() { _tableName = "PIWA300_WebPageTemplate"; }

        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name"));
            Add(new StringProperty("FileName", "FileName"));
            Add(new StringProperty("Value", "Value"));
            Add(new IntProperty("Flags", "Flags"));
            Add(new BoolProperty("IsFolder", "IsFolder"));
        }        


        protected override ICommand DoGetCommand(int CommandID)
        {
            // For example, ID 11 becomes RestoreByFileName; IDs other than 10, 11 and 12 fall
            // through to base.DoGetCommand.
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByName: return new Command_RestoreByName();                
                case Commands.RestoreByFileName: return new Command_RestoreByFileName();     
                case Commands.RestoreByWebSiteID: return new Command_RestoreByWebSiteID();
                default: return base.DoGetCommand(CommandID);
            }
        }
        #region Commands support

        public enum Commands
        {
            RestoreByName = 10,
            RestoreByFileName = 11,
            RestoreByWebSiteID = 12
        }

        private class Command_RestoreByName : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate>
        {
            public Command_RestoreByName() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageTemplate.DBD, CommandType.Stored) { }     

            protected override void InitializeParametrs()
            {
                // Name and FileName lookups pass NVarChar parameters, in line with the string
                // columns registered above.
                Add(new Param("Name", SqlTypes.NVarChar));
            }

            protected override void InitializeCommandText() { _commandText = "PIWA300_WebPageTemplate_RestoreByName"; }        
        }
        
        private class Command_RestoreByFileName : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate>
        {
            public Command_RestoreByFileName() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageTemplate.DBD, CommandType.Stored) { }     

            protected override void InitializeParametrs()
            {
                Add(new Param("FileName", SqlTypes.NVarChar));
            }

            protected override void InitializeCommandText() { _commandText = "PIWA300_WebPageTemplate_RestoreByFileName"; }        
        }  
      
        private class Command_RestoreByWebSiteID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate>
        {
            public Command_RestoreByWebSiteID() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageTemplate.DBD, CommandType.Stored) { }     

            protected override void InitializeParametrs()
            {
                // WebSiteID is only a procedure parameter here; no WebSiteID column is among the
                // properties registered for this table.
                Add(new Param("WebSiteID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText() { _commandText = "PIWA300_WebPageTemplate_RestoreByWebSiteID"; }        
        }

        #endregion Commands support
    }
}
