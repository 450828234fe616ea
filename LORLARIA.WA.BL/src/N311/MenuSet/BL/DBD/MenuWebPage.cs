/*
 * Data definition for menu items in the PIWA311_MenuWebPage table. It declares the item columns
 * and maps two command IDs to stored procedures that load the items of a set. One shared instance
 * is created lazily through DBD, and each command hands that instance to its base so results are
 * read with these column definitions. DoGetCommand builds a new command object on every call and
 * passes unknown IDs to the base table.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;

using LORLARIA.WA.N311.MenuSet.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.WA.N311.MenuSet.BL.DBD
{
    class MenuWebPage : BaseTable<BO.MenuWebPage>
    {
        #region Command.

        public enum Commands
        {
            RestoreTopBySetID = 10,
            RestoreTopByMenuWebPageSetID = 11,
            /// <summary>
            /// These two names are aliases with the values 10 and 11, so either name reaches the
            /// same command in DoGetCommand.
            /// </summary>
            RestoreBy_MenuWebPageSetID = RestoreTopBySetID,
            RestoreDirectBy_MenuWebPageSetID = RestoreTopByMenuWebPageSetID,
        }

        #endregion

        private static MenuWebPage _factory = null;

        public static MenuWebPage DBD
        {
            get
            {
                // Created on the first access to DBD and reused afterwards.
                if (_factory == null)
                {
                    _factory = new MenuWebPage();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIWA311_MenuWebPage";
        }

        protected override void InitializeProperties()
        {
            // Klíč podle DBD.
            Add(new LongProperty("WebPageBID", "WebPageBID", true));
            // Together with WebPageBID above and ValidDateStart below, this property carries true
            // as its third argument. An item is therefore identified by page, set and start date
            // together.
            Add(new LongProperty("MenuWebPageSetID", "MenuWebPageSetID", true));
            Add(new DateTimeProperty("ValidDateStart", "ValidDateStart", true));

            // The remaining properties are plain columns without the key flag.
            Add(new DateTimeProperty("ValidDateEnd", "ValidDateEnd"));
            Add(new IntProperty("Weight", "Weight"));

            Add(new LongProperty("TargetWebPageBID", "TargetWebPageBID"));
            Add(new StringProperty("TargetURL", "TargetURL"));
        }

        protected override ICommand DoGetCommand(Int32 CommandID)
        {
            switch ((Commands)CommandID)
            {
                // The int is cast to Commands, so 10 and 11 match both the primary names and their
                // aliases.
                case Commands.RestoreTopBySetID: return new Command_RestoreTopBySetID();
                case Commands.RestoreTopByMenuWebPageSetID: return new Command_RestoreTopByMenuWebPageSetID();
                default: return base.DoGetCommand(CommandID);
            }
        }

        #region Command_RestoreTopBySetID

        class Command_RestoreTopBySetID : BaseCommand<BO.MenuWebPage>
        {
            public Command_RestoreTopBySetID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // Declares the set ID and a Top value, both as BigInt.
                Add(new Param("SetID", SqlTypes.BigInt));
                Add(new Param("Top", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA311_MenuWebPage_RestoreTopBySetID";
            }
        }

        #endregion

        #region Command_RestoreTopByMenuWebPageSetID

        class Command_RestoreTopByMenuWebPageSetID : BaseCommand<BO.MenuWebPage>
        {
            public Command_RestoreTopByMenuWebPageSetID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // Unlike RestoreTopBySetID, this command takes only the set ID and no Top value.
                Add(new Param("MenuWebPageSetID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA311_MenuWebPage_RestoreTopByMenuWebPageSetID";
            }
        }

        #endregion
    }
}
