using System;

using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.BL.DBD
{
    /// <summary>
    /// Perzistentní objekt - Prvek stránky
    /// </summary>
    class RelatedStaticPage : BaseTable<BO.RelatedStaticPage>
    {
        #region Command.

        /// <summary>
        /// Each value maps to one stored procedure in DoGetCommand; other IDs reach the base table.
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// Vrací platné objekty RelatedStaticPage vázané na StaticPage.
            /// </summary>
            RestoreByMasterStaticPageIDRelatedStaticPageID = 10
        }
        #endregion

        private static RelatedStaticPage _factory = null;

        /// <summary>
        /// Singleton
        /// </summary>
        public static RelatedStaticPage DBD
        {
            get
            {
                // Lazy singleton shared by every command below; the check is not locked.
                if (_factory == null)
                {
                    _factory = new RelatedStaticPage();
                }
                return _factory;
            }
        }

        /// <summary>
        /// Inicializuje název souborové databáze používané tímto perzistentním objektem respektive logické jméno dané "tabulky"
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIWA310_RelatedStaticPage";
        }

        /// <summary>
        /// Inicializuje vlastnosti použité v tomto perzistentním objektu
        /// </summary>
        protected override void InitializeProperties()
        {
            // Neither column is marked as a key, unlike the menu item table, which marks key
            // columns with true.
            Add(new LongProperty("StaticPageID", "StaticPageID"));
            Add(new LongProperty("RelatedStaticPageID", "RelatedStaticPageID"));
        }

        /// <summary>
        /// Vrací pro zadané ID požadovaný SQL příkaz.
        /// </summary>
        /// <param name="CommandID">ID požadovaného SQL příkazu</param>
        /// <returns>Instance konkrétního příkazu implementující ICommand.</returns>
        protected override ICommand DoGetCommand(Int32 CommandID)
        {
            switch ((Commands)CommandID)
            {
                // The single custom command; its parameter names must match the stored procedure's
                // parameters.
                case Commands.RestoreByMasterStaticPageIDRelatedStaticPageID: return new Command_RestoreByMasterStaticPageIDRelatedStaticPageID();
                default: return base.DoGetCommand(CommandID);
            }
        }
        #region Command_RestoreByMasterStaticPageIDRelatedStaticPageID.

        class Command_RestoreByMasterStaticPageIDRelatedStaticPageID : BaseCommand<BO.RelatedStaticPage>
        {
            public Command_RestoreByMasterStaticPageIDRelatedStaticPageID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // The first parameter is named MasterStaticPageID, while the matching table column
                // is StaticPageID.
                Add(new Param("MasterStaticPageID", SqlTypes.Long));
                Add(new Param("RelatedStaticPageID", SqlTypes.Long));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA310_RelatedStaticPage_RestoreByMasterStaticPageIDRelatedStaticPageID";
            }
        }
        #endregion
    }
}
