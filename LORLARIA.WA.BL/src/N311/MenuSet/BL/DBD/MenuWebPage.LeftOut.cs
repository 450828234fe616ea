/*
 * Describes the PIWA311_MenuWebPage table for the data-access layer: its table name, five
 * properties and two stored-procedure commands. A single lazily created instance is exposed
 * through DBD. DoGetCommand maps command IDs 10 and 11 to new command objects and defers any other
 * ID to the base table. Each command object binds itself to that same DBD instance.
 */
namespace LORLARIA.WA.N311.MenuSet.BL.DBD
{
    /// <summary>
    /// Summary description for MenuWebPage.
    /// </summary>
    internal class MenuWebPage: LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.WA.N311.MenuSet.BL.BO.MenuWebPage>
    {
        private static MenuWebPage _factory = null;

        #region factory

        /// <summary>
        /// Created on first access and reused afterwards; declared new so that MenuWebPage.DBD
        /// returns this table description rather than an inherited member.
        /// </summary>
        public static new MenuWebPage DBD
        {
            get 
            {
                if (_factory == null)
                {
                    _factory = new MenuWebPage();
                }
                return _factory;
            }
        }
        #endregion
        protected override void InitializeTableName()
        {
            _tableName  = "PIWA311_MenuWebPage";
        }
        
        protected override void InitializeProperties()
        {
            Add (new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("MenuWebPageSetID", "MenuWebPageSet"));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("WebPageID", "WebPage"));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("Weight", "Weight", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Named", "Named", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Flags", "Flags"));
        }

        /// <summary>
        /// Casting any int to Commands succeeds, so IDs other than 10 and 11 reach the default
        /// branch and the base class decides. A new command object is built on every call.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID) 
        {
            switch ((Commands) CommandID)
            {
                case Commands.RestoreBy_MenuWebPageSetID:
                    return new Command_RestoreBy_MenuWebPageSetID();

                case Commands.RestoreDirectBy_MenuWebPageSetID:
                    return new Command_RestoreDirectBy_MenuWebPageSetID();
                
                default:
                    return base.DoGetCommand (CommandID);
            }
        }

        /// <summary>
        /// The DAL passes these values cast to int and DoGetCommand casts them back, so both sides
        /// stay in step as long as they go through this enum.
        /// </summary>
        public new enum Commands {
            RestoreBy_MenuWebPageSetID      = 10,
            RestoreDirectBy_MenuWebPageSetID= 11
        }
        
        #region class Command_RestoreBy_MenuWebPageSetID

        /// <summary>
        /// Bound to MenuWebPage.DBD and run as a stored procedure; the DAL's Restore fills its two
        /// parameters.
        /// </summary>
        private class Command_RestoreBy_MenuWebPageSetID: LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.WA.N311.MenuSet.BL.BO.MenuWebPage>
        {
            public Command_RestoreBy_MenuWebPageSetID() : 
                    base (MenuWebPage.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// These names and SQL types are what the DAL fills: SetID as BigInt from the set's ID,
            /// and Top as Int from its Capacity.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add (new Gemini.Core.BL.DBD.Param("SetID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add (new Gemini.Core.BL.DBD.Param("Top", Gemini.Core.BL.DAL.SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA311_MenuWebPage_RestoreBy_MenuWebPageSetID";
            }
        }
        #endregion
        #region class Command_RestoreDirectBy_MenuWebPageSetID

        /// <summary>
        /// Same shape as the previous command, but with a separate stored procedure and one BigInt
        /// parameter named MenuWebPageSetID.
        /// </summary>
        private class Command_RestoreDirectBy_MenuWebPageSetID: LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.WA.N311.MenuSet.BL.BO.MenuWebPage>
        {
            public Command_RestoreDirectBy_MenuWebPageSetID() : 
                    base (MenuWebPage.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                Add (new Gemini.Core.BL.DBD.Param("MenuWebPageSetID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA311_MenuWebPage_RestoreDirectBy_MenuWebPageSetID";
            }
        }

        #endregion
    }
}
