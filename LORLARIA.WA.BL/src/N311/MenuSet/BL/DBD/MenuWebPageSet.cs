/*
 * Describes the PIWA311_MenuWebPageSet table: its name, five properties and one extra
 * stored-procedure command. DBD returns a single lazily created instance. DoGetCommand turns ID 10
 * into a new Command_RestoreByName and hands other IDs to the base table. The DAL's RestoreByName
 * fills the command's Name parameter before the base class runs it.
 */
namespace LORLARIA.WA.N311.MenuSet.BL.DBD
{
    /// <summary>
    /// Summary description for MenuWebPageSet.
    /// </summary>
    internal class MenuWebPageSet: LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.WA.N311.MenuSet.BL.BO.MenuWebPageSet>
    {
        private static MenuWebPageSet _factory = null;

        #region factory

        /// <summary>
        /// Built on first read and returned unchanged afterwards; declared new so this class's DBD
        /// is the one used by the commands and the DAL.
        /// </summary>
        public static new MenuWebPageSet DBD
        {
            get 
            {
                if (_factory == null)
                {
                    _factory = new MenuWebPageSet();
                }
                return _factory;
            }
        }
        #endregion
        protected override void InitializeTableName()
        {
            _tableName  = "PIWA311_MenuWebPageSet";
        }

        protected override void InitializeProperties()
        {
            Add (new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Name", "Name", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Title", "Title"));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Description", "Description"));
            // The Capacity kept here is what the menu DAL sends as the Top parameter when it
            // restores a set's pages.
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Capacity", "Capacity", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Flags", "Flags"));
        }

        /// <summary>
        /// Any int casts to Commands, so unknown IDs fall through to the base class rather than
        /// failing here.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID) 
        {
            switch ((Commands) CommandID)
            {
                case Commands.RestoreByName:
                    return new Command_RestoreByName();
                
                default:
                    return base.DoGetCommand (CommandID);
            }
        }

        public new enum Commands {
            RestoreByName   = 10
        }

        #region class Command_RestoreByName

        private class Command_RestoreByName : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.WA.N311.MenuSet.BL.BO.MenuWebPageSet>
        {
            public Command_RestoreByName() : 
                    base (MenuWebPageSet.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// Name is typed VarChar; the DAL assigns the caller's string to this parameter by the
            /// same key.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add (new Gemini.Core.BL.DBD.Param("Name", Gemini.Core.BL.DAL.SqlTypes.VarChar));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA311_MenuWebPageSet_RestoreByName";
            }
        }
        #endregion
    }
}
