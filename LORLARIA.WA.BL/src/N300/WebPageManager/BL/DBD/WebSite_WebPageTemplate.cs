/*
 * Describes the PIWA300_WebSite_WebPageTemplate link table, which pairs a web site ID with a web
 * page template ID, for the generic data layer. A shared instance, created on first use, provides
 * the table name and the two long columns. DoGetCommand maps command IDs 10, 11 and 12 to
 * stored-procedure commands that load rows by site, by template, or by both. Each command class
 * binds itself to the shared instance and declares the BigInt parameters that a caller fills by
 * name before execution.
 */
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
    /// <summary>
    /// DataBase Definition pro tabulku: PIWA300_WebSite_WebPageTemplate
    /// </summary>
    internal class WebSite_WebPageTemplate : BaseTable<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite_WebPageTemplate>
    {
        #region Objekt

        /// <summary>
        /// Backing field for DBD; it stays null until the first read.
        /// </summary>
        private static WebSite_WebPageTemplate _factory;

        /// <summary>
        /// Vrací Factory pro práci s tímto objektem.
        /// </summary>
        public static WebSite_WebPageTemplate DBD
        {
            get
            {
                // The first access creates the definition and later accesses reuse it, so the
                // command classes and callers all share one instance.
                if (_factory == null)
                {
                    _factory = new WebSite_WebPageTemplate();
                }
                return _factory;
            }
        }
        #endregion

        /// <summary>
        /// Inicializuje název tabulky
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIWA300_WebSite_WebPageTemplate";
        }
        /// <summary>
        /// Inicializace vlastností pro transformace do databáze.
        /// </summary>
        protected override void InitializeProperties()
        {
            // Property and column names match, so both key columns map one to one.
            this.Add(new LongProperty("WebSiteID", "WebSiteID"));
            this.Add(new LongProperty("WebPageTemplateID", "WebPageTemplateID"));
        }
        /// <summary>
        /// Výčet příkazů (IDs pro reflexy).
        /// </summary>
        public new enum Commands
        {
            /// <summary>
            /// DoGetCommand casts these members to int for its case labels, so each member needs a
            /// matching case there; otherwise the request falls through to the base class.
            /// </summary>
            RestoreByWebSiteID = 10,
            RestoreByWebPageTemplateID = 11,
            RestoreByWebPageTemplateIDWebSiteID = 12,
        }
        /// <summary>
        /// Vrací příkaz na základě ID.
        /// </summary>
        /// <param name="CommandID">ID komandu</param>
        /// <returns>Command pokud existuje, jinak null</returns>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Each known ID yields a new command object on every call; any other ID is delegated
            // to the base implementation.
            switch (CommandID)
            {
                case (int)Commands.RestoreByWebPageTemplateID: return new Command_RestoreByWebPageTemplateID();
                case (int)Commands.RestoreByWebPageTemplateIDWebSiteID: return new Command_RestoreByWebPageTemplateIDWebSiteID();
                case (int)Commands.RestoreByWebSiteID: return new Command_RestoreByWebSiteID();
                default: return base.DoGetCommand(CommandID);
            }
        }

        #region Commands
        private class Command_RestoreByWebSiteID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite_WebPageTemplate>
        {
            public Command_RestoreByWebSiteID()
                : base(WebSite_WebPageTemplate.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                // The parameter name must match the name that callers use when filling
                // Command[...].
                this.Add(new Param("WebSiteID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSite_WebPageTemplate_RestoreByWebSiteID";
            }
        }
        private class Command_RestoreByWebPageTemplateID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite_WebPageTemplate>
        {
            public Command_RestoreByWebPageTemplateID()
                : base(WebSite_WebPageTemplate.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                // Looks up link rows from the template side, the reverse of the site-based command
                // above.
                this.Add(new Param("WebPageTemplateID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSite_WebPageTemplate_RestoreByWebPageTemplateID";
            }
        }
        private class Command_RestoreByWebPageTemplateIDWebSiteID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite_WebPageTemplate>
        {
            public Command_RestoreByWebPageTemplateIDWebSiteID()
                : base(WebSite_WebPageTemplate.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                // Both link keys are declared, for loading the row that joins one specific site to
                // one specific template.
                this.Add(new Param("WebSiteID", SqlTypes.BigInt));
                this.Add(new Param("WebPageTemplateID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSite_WebPageTemplate_RestoreByWebPageTemplateIDWebSiteID";
            }
        }
        #endregion
    }
}
