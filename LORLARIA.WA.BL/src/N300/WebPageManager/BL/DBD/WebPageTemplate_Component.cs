/*
 * Maps the PIWA300_WebPageTemplate_Component table for the data layer. A single shared definition
 * instance supplies the table name, the column-to-property mappings and the custom commands that
 * the generic base class looks up by integer ID. Callers obtain the instance through DBD. Command
 * lookups go through DoGetCommand, which builds a new stored-procedure command for each request
 * and falls back to the base class for IDs it does not handle.
 */
using System;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
    /// <summary>
    /// DataBase Definition pro tabulku: PIWA300_WebPageTemplate_Component
    /// </summary>
    internal class WebPageTemplate_Component : BaseTable<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate_Component>
    {
        #region Objekt

        /// <summary>
        /// Shared instance behind DBD; it stays null until the first read of DBD creates it.
        /// </summary>
        private static WebPageTemplate_Component _factory;

        /// <summary>
        /// Vrací Factory pro práci s tímto objektem.
        /// </summary>
        public static WebPageTemplate_Component DBD
        {
            get
            {
                // Created on first access, after which the same instance is returned to every
                // caller, including the command class below that passes it to its base
                // constructor.
                if (_factory == null)
                {
                    _factory = new WebPageTemplate_Component();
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
            _tableName = "PIWA300_WebPageTemplate_Component";
        }
        /// <summary>
        /// Inicializace vlastností pro transformace do databáze.
        /// </summary>
        protected override void InitializeProperties()
        {
            // Each entry pairs a property name with a column name; for all thirteen columns here
            // the two names are identical.
            this.Add(new LongProperty("WebPageTemplateID", "WebPageTemplateID"));
            this.Add(new IntProperty("Weight", "Weight"));
            this.Add(new StringProperty("ComponentName", "ComponentName"));
            this.Add(new StringProperty("Name", "Name"));
            this.Add(new LongProperty("ComponentClientID", "ComponentClientID"));
            this.Add(new LongProperty("DefaultObjectID", "DefaultObjectID"));
            this.Add(new StringProperty("FileName", "FileName"));
            this.Add(new IntProperty("SlotID", "SlotID"));
            this.Add(new StringProperty("SlotName", "SlotName"));
            this.Add(new BoolProperty("IsMandatory", "IsMandatory"));
            this.Add(new BoolProperty("IsMetaData", "IsMetaData"));
            this.Add(new BoolProperty("IsMainObject", "IsMainObject"));
            this.Add(new IntProperty("Flags", "Flags"));
        }
        /// <summary>
        /// Výčet příkazů (IDs pro reflexy).
        /// </summary>
        public new enum Commands
        {
            /// <summary>
            /// Nahraje všechny komponenty pro daný WPT.
            /// </summary>
            RestoreByWebPageTemplateID = 10
        }        
        /// <summary>
        /// Vrací příkaz na základě ID.
        /// </summary>
        /// <param name="CommandID">ID komandu</param>
        /// <returns>Command pokud existuje, jinak null</returns>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Only command ID 10 is handled here; any other ID, including unknown ones, is passed
            // to the base implementation and its result is returned unchanged.
            switch (CommandID)
            {
                case (int)Commands.RestoreByWebPageTemplateID: return new Command_RestoreByWebPageTemplateID();
                default: return base.DoGetCommand(CommandID);
            }
        }

        #region Commands
        private class Command_RestoreByWebPageTemplateID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate_Component>
        {
            /// <summary>
            /// Binds the command to the shared definition and marks it as a stored-procedure call
            /// rather than command text.
            /// </summary>
            public Command_RestoreByWebPageTemplateID()
                : base(WebPageTemplate_Component.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                // A single BigInt parameter, which callers fill through
                // Command["WebPageTemplateID"], so the name must match exactly.
                this.Add(new Param("WebPageTemplateID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPageTemplate_Component_RestoreByWebPageTemplateID";
            }
        }

        #endregion
    }
}
