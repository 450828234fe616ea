/*
 * Descriptor for the WebPage view object. One lazily created instance names the backing table,
 * maps four properties to columns, and turns numeric command IDs into command objects. Callers ask
 * DoGetCommand for a command by ID: 11 builds a search restore and 12 a restore by ID. Both
 * commands are built on the WebPage descriptor in the parent BL.DBD namespace and typed to
 * BO.WebPage, not to the view type this class is generic on.
 */
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using WABO = LORLARIA.WA.N300.WebPageManager.BL.BO.View;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD.View
{
    public class WebPage : BaseView<WABO.WebPage>
    {
        #region Constructor

        /// <summary>
        /// Created on the first read of DBD and reused by every later read.
        /// </summary>
        private static WebPage _factory;
        public static WebPage DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new WebPage();
                }
                return _factory;
            }
        }

        #endregion

        #region Initialize

        protected override void InitializeTableName()
        {
            // Only the table name is set here; the two commands name their own stored procedures.
            _tableName = "PIWA300_WebPage";
        }

        protected override void InitializeProperties()
        {
            // Only Title, WebSiteID, WebPageTemplateID and Popularity get entries. Each entry
            // passes the same string twice, and that string matches the key the business object
            // uses in GetValue and SetValue.
            Add(new StringProperty("Title", "Title"));
            Add(new LongProperty("WebSiteID", "WebSiteID"));
            Add(new LongProperty("WebPageTemplateID", "WebPageTemplateID"));
            Add(new LongProperty("Popularity", "Popularity"));
        }

        #endregion

        #region Commands

        /// <summary>
        /// These numbers are the IDs DoGetCommand receives.
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 11,
            RestoreByID = 12
        }

        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            // Casting an int to an enum never throws in C#. Any ID other than 11 or 12 reaches
            // default and returns null, so callers must handle a null command.
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByID:
                    // Each call builds a new command object; nothing is cached.
                    return new Command_RestoreByID();
                case Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                default:
                    return null;
            }
        }

        internal class Command_RestoreBySearch
            : BaseCommand<BO.WebPage>
        {
            /// <summary>
            /// Bound with CommandType.Restore to BL.DBD.WebPage.DBD, the descriptor in the parent
            /// namespace, not to this view's DBD instance.
            /// </summary>
            public Command_RestoreBySearch()
                :base(BL.DBD.WebPage.DBD, CommandType.Restore)
            {
            }

            protected override void InitializeParametrs()
            {
                // Declares 24 parameters in this order. Title is Nvarchar, URL is Varchar and
                // ISO639_3 is Char. Each date filter is a pair of DateTime parameters, and the
                // create and edit dates list Max before Min.
                Add(new Param("Top", SqlTypes.BigInt));
                Add(new Param("Title", SqlTypes.Nvarchar));
                Add(new Param("URL", SqlTypes.Varchar));
                Add(new Param("ISO639_3", SqlTypes.Char));
                Add(new Param("WebSiteID", SqlTypes.BigInt));
                Add(new Param("WebPageParentID", SqlTypes.BigInt));
                Add(new Param("WebPageTemplateID", SqlTypes.BigInt));
                Add(new Param("ValidDateStartMin", SqlTypes.DateTime));
                Add(new Param("ValidDateStartMax", SqlTypes.DateTime));
                Add(new Param("ValidDateEndMin", SqlTypes.DateTime));
                Add(new Param("ValidDateEndMax", SqlTypes.DateTime));
                Add(new Param("IsComponentsValid", SqlTypes.Bit));
                Add(new Param("IsDisplayed", SqlTypes.Bit));
                Add(new Param("IsMenuVisible", SqlTypes.Bit));
                Add(new Param("IsSummaryVisible", SqlTypes.Bit));
                Add(new Param("IsStructureVisible", SqlTypes.Bit));
                Add(new Param("IsFolder", SqlTypes.Bit));
                // Sent as Int, the same Int32 form the business object stores for Flags.
                Add(new Param("Flags", SqlTypes.Int));
                Add(new Param("CreateDateMax", SqlTypes.DateTime));
                Add(new Param("CreateDateMin", SqlTypes.DateTime));
                Add(new Param("CreateUser", SqlTypes.BigInt));
                Add(new Param("EditDateMax", SqlTypes.DateTime));
                Add(new Param("EditDateMin", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPageView_RestoreBySearch";
            }
        }

        internal class Command_RestoreByID
            : BaseCommand<BO.WebPage>
        {
            public Command_RestoreByID()
                : base(BL.DBD.WebPage.DBD, CommandType.Restore)
            {
            }

            protected override void InitializeParametrs()
            {
                // The only parameter is the BigInt ID, matching the Int64 identifiers used
                // elsewhere.
                Add(new Param("ID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPageView_RestoreByID";
            }
        }
        #endregion
    }
}
