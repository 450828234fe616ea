/*
 * Describes the web-page component table to the data layer: its table name, its typed columns and
 * a set of stored-procedure commands looked up by integer ID. Callers reach the shared descriptor
 * through DBD and ask it for a command using one of the Commands values. They receive a new
 * command object on each call, and IDs it does not know fall through to the base table's own
 * commands. The search commands take one parameter per searchable column. The update and clear
 * commands select rows by component ID and component client ID and also carry the editing date and
 * user.
 */
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using System;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
    internal class WebPageComponent : BaseTable<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent>
    {
        /// <summary>
        /// Holds the shared descriptor, which stays null until DBD is first read.
        /// </summary>
        private static WebPageComponent _factory;
        /// <summary>
        /// Creates the descriptor on first access and returns that same instance afterwards, so
        /// every command built from it shares one set of table metadata.
        /// </summary>
        public static WebPageComponent DBD
        {
            get
            {
                //  lazy initialization pattern
                if (_factory == null)
                {
                    _factory = new WebPageComponent();
                }
                return _factory;
            }
        }

        #region Command enumerator

        /// <summary>
        /// These are the command IDs this class handles. DoGetCommand casts each one to Int32 for
        /// matching, so changing a value here changes which ID selects which procedure; any other
        /// ID goes to the base class.
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// RestoreBySearch, CountBySearch and RemoveBySearch share the same eight search
            /// parameters, so a new searchable column has to be added to all three.
            /// </summary>
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12,
            UpdateByComponentClientIDComponentID = 13,
            UpdateFixedByComponentClientIDComponentID = 14,
            ClearByComponentClientIDComponentID = 15,
        }

        #endregion

        protected override void InitializeTableName()
        {
            // Table name used by the inherited table logic.
            _tableName = "PIWA300_WebPageComponent";
        }

        /// <summary>
        /// Registers ten columns, and each pair of strings is identical. Title and FixedTitle are
        /// columns here but appear in none of the search commands, so they cannot be searched on.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("WebPageID", "WebPageID"));
            Add(new IntProperty("SlotID", "SlotID"));
            Add(new LongProperty("ComponentID", "ComponentID"));
            Add(new LongProperty("FixedComponentID", "FixedComponentID"));
            Add(new LongProperty("ComponentClientID", "ComponentClientID"));
            Add(new StringProperty("Title", "Title"));
            Add(new StringProperty("FixedTitle", "FixedTitle"));
            Add(new BoolProperty("IsValid", "IsValid"));
            Add(new BoolProperty("IsFixedValid", "IsFixedValid"));
            Add(new BoolProperty("IsMandatory", "IsMandatory"));
        }

        /// <summary>
        /// Maps an ID to a freshly constructed command; for example, 11 gives a new
        /// Command_CountBySearch. Callers therefore get a separate command object on each call.
        /// </summary>
        protected override ICommand DoGetCommand(Int32 CommandID)
        {
            switch (CommandID)
            {
                case (Int32)Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case (Int32)Commands.CountBySearch: return new Command_CountBySearch();
                case (Int32)Commands.RemoveBySearch: return new Command_RemoveBySearch();
                case (Int32)Commands.UpdateByComponentClientIDComponentID: return new Command_UpdateByComponentClientIDComponentID();
                case (Int32)Commands.UpdateFixedByComponentClientIDComponentID: return new Command_UpdateFixedByComponentClientIDComponentID();
                case (Int32)Commands.ClearByComponentClientIDComponentID: return new Command_ClearByComponentClientIDComponentID();
                default: return base.DoGetCommand(CommandID);
            }
        }

        #region Commands

        /// <summary>
        /// Sets IsValid and Title on rows matching a component ID and component client ID. Unlike
        /// the search commands, it is built on the WebPage descriptor and typed to the WebPage
        /// business object rather than WebPageComponent.
        /// </summary>
        internal class Command_UpdateByComponentClientIDComponentID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
        {
            public Command_UpdateByComponentClientIDComponentID()
                : base(WebPage.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }
        
            protected override void InitializeParametrs()
            {
                // ComponentID and ComponentClientID select the rows, IsValid and Title are the new
                // values, and EditDate and EditUser carry the editing date and user.
                Add(new Gemini.Core.BL.DBD.Param("ComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentClientID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("IsValid", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("Title", Gemini.Core.BL.DAL.SqlTypes.NVarChar));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.NDateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                
                // Result is the only output parameter: it is given no input value, and an integer
                // comes back through it.
                Add(new Gemini.Core.BL.DBD.Param("Result", null, Gemini.Core.BL.DAL.SqlTypes.NInt, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                // Stored procedure run by this command; CommandType.StoredProcedure in the
                // constructor makes it run as a procedure rather than as SQL text.
                _commandText = "PIWA300_WebPageComponent_UpdateByComponentClientIDComponentID";
            }
        }

        /// <summary>
        /// Takes the same parameter list as the plain update but runs the Fixed procedure; which
        /// columns that procedure writes is decided in the database, not here.
        /// </summary>
        internal class Command_UpdateFixedByComponentClientIDComponentID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
        {
            public Command_UpdateFixedByComponentClientIDComponentID()
                : base(WebPage.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("ComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentClientID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("IsValid", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("Title", Gemini.Core.BL.DAL.SqlTypes.NVarChar));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.NDateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.NBigInt));

                Add(new Gemini.Core.BL.DBD.Param("Result", null, Gemini.Core.BL.DAL.SqlTypes.NInt, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPageComponent_UpdateFixedByComponentClientIDComponentID";
            }
        }

        /// <summary>
        /// Takes only the two IDs plus the editing date and user, with no IsValid or Title, so the
        /// cleared values are left to the procedure.
        /// </summary>
        internal class Command_ClearByComponentClientIDComponentID : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
        {
            public Command_ClearByComponentClientIDComponentID()
                : base(WebPage.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("ComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentClientID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.NDateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.NBigInt));

                // As with the updates, Result returns an integer output.
                Add(new Gemini.Core.BL.DBD.Param("Result", null, Gemini.Core.BL.DAL.SqlTypes.NInt, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPageComponent_ClearByComponentClientIDComponentID";
            }
        }
        /// <summary>
        /// Retrieves a collection of entities using the supplied Search parameters
        /// </summary>
        internal class Command_RestoreBySearch : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent>
        {
            public Command_RestoreBySearch()
                : base(WebPageComponent.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }
            /// <summary>
            /// The eight parameters follow the column order from InitializeProperties, without
            /// Title and FixedTitle. There is no output parameter; the rows come back as
            /// WebPageComponent objects.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("WebPageID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("SlotID", Gemini.Core.BL.DAL.SqlTypes.NInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("FixedComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentClientID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("IsValid", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("IsFixedValid", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("IsMandatory", Gemini.Core.BL.DAL.SqlTypes.NBit));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPageComponent_RestoreBySearch";
            }
        }
        /// <summary>
        /// Returns the count of entities using the supplied Search parameters
        /// </summary>
        internal class Command_CountBySearch : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent>
        {
            public Command_CountBySearch()
                : base(WebPageComponent.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("WebPageID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("SlotID", Gemini.Core.BL.DAL.SqlTypes.NInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("FixedComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentClientID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("IsValid", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("IsFixedValid", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("IsMandatory", Gemini.Core.BL.DAL.SqlTypes.NBit));
                // The count comes back in this integer output parameter rather than as rows.
                Add(new Gemini.Core.BL.DBD.Param("Result", null, Gemini.Core.BL.DAL.SqlTypes.NInt, System.Data.ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPageComponent_CountBySearch";
            }
        }
        /// <summary>
        /// Deletes an entity using the supplied Search parameters
        /// </summary>
        internal class Command_RemoveBySearch : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent>
        {
            public Command_RemoveBySearch()
                : base(WebPageComponent.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }
            /// <summary>
            /// Takes the same eight search parameters plus EditDate and EditUser and, unlike the
            /// update commands, declares no Result output.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("WebPageID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("SlotID", Gemini.Core.BL.DAL.SqlTypes.NInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("FixedComponentID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("ComponentClientID", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
                Add(new Gemini.Core.BL.DBD.Param("IsValid", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("IsFixedValid", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("IsMandatory", Gemini.Core.BL.DAL.SqlTypes.NBit));
                Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.NDateTime));
                Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.NBigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPageComponent_RemoveBySearch";
            }
        }
        #endregion
    }
}
