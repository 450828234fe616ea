/*
 * Describes the PIWA300_WebSiteTemplate table: its four columns and two extra select commands that
 * look a template up by Name or by FileName. DoGetCommand maps IDs from the Commands enum to the
 * nested command classes and hands any other ID to the base table, so the standard commands keep
 * working. Each nested command binds to the shared DBD instance, declares one NVarChar parameter
 * and names a stored procedure as its command text.
 */
using System;
using LORLARIA.WA.N300.WebPageManager.BL.BO; 

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
    internal class WebSiteTemplate : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<BO.WebSiteTemplate>        
    {
        private static WebSiteTemplate _factory = null;
        public static WebSiteTemplate DBD
        {
            get
            {
                if (_factory == null) _factory = new WebSiteTemplate();
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIWA300_WebSiteTemplate";
        }

        protected override void InitializeProperties()
        {
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Name", "Name", true));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("FileName", "FileName", true));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Description", "Description"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Flags", "Flags"));
        }

        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(Int32 CommandID)
        {
            switch (CommandID)
            {
                case (Int32)Commands.RestoreByName:
                    return new Command_RestoreByName();
                case (Int32)Commands.RestoreByFileName:
                    return new Command_RestoreByFileName();
                default:
                    // Any ID other than 10 or 11 is resolved by the base table.
                    return base.DoGetCommand(CommandID);
            }
        }

        private class Command_RestoreByName : FM.N000.Base.BL.DBD.BaseCommand<BO.WebSiteTemplate>
        {
            public Command_RestoreByName()
                :
                base(BL.DBD.WebSiteTemplate.DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }

            protected override void InitializeParametrs()
            {
                // Callers look this parameter up by the key "Name", so renaming it breaks them.
                Add(new Gemini.Core.BL.DBD.Param("Name", Gemini.Core.BL.DAL.SqlTypes.NVarChar));                                
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSiteTemplate_RestoreByName";
            }
        }

        private class Command_RestoreByFileName : FM.N000.Base.BL.DBD.BaseCommand<BO.WebSiteTemplate>
        {
            public Command_RestoreByFileName()
                :
                base(BL.DBD.WebSiteTemplate.DBD, Gemini.Core.BL.DBD.CommandType.Select)
            {
            }

            protected override void InitializeParametrs()
            {
                // Callers look this parameter up by the key "FileName".
                Add(new Gemini.Core.BL.DBD.Param("FileName", Gemini.Core.BL.DAL.SqlTypes.NVarChar));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSiteTemplate_RestoreByFileName";
            }
        }
     

        #region Commands
        /// <summary>
        /// RestoreByName is fixed at 10, and RestoreByFileName implicitly takes 11. Inserting a
        /// member between them would shift the second ID and change which command DoGetCommand
        /// returns for a stored number.
        /// </summary>
        public enum Commands
        { 
            RestoreByName = 10,
            RestoreByFileName
        }
        #endregion

    }
}
