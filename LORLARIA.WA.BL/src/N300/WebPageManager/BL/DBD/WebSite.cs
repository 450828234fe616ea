/*
 * Describes the PIWA300_WebSite table for the data layer: its column properties and the five named
 * select commands that DAL.WebSite runs. A single instance, created lazily and reached through
 * DBD, is shared by the DAL table and by each command class here, which passes it to its base
 * constructor. DoGetCommand maps a command ID to a new command object. Each command object
 * declares its parameters and the name of the database routine it calls.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
    using BO = LORLARIA.WA.N300.WebPageManager.BL.BO;

    internal class WebSite : BaseTable<BO.WebSite>
    {
        #region Enums
        /// <summary>
        /// The DAL casts these values to int and passes them as command IDs, so changing one
        /// changes which command DoGetCommand builds.
        /// </summary>
        public enum Commands
        {
            RestoreByName = 10,
            RestoreByDomainAddress = 11,
            RestoreByDefaultDomainID = 12,
            RestoreByWebPageTemplateID = 13,
            RestoreByAddressLike = 14
        } 
        #endregion

        #region Fields
        /// <summary>
        /// Holds the shared instance created on first access to DBD.
        /// </summary>
        private static WebSite _factory; 
        #endregion

        #region Methods

        public static WebSite DBD
        {
            get
            {
                // The instance is created on first use only; after that the same one is returned
                // to the DAL and to each command class.
                if (_factory == null)
                {
                    _factory = new WebSite();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIWA300_WebSite";
        }

        protected override void InitializeProperties()
        {
            // Only Name and the four Default...ID properties pass true as a third argument; the
            // integer and analytics properties leave it out.
            Add(new StringProperty("Name", "Name", true));
            Add(new LongProperty("DefaultDomainID", "DefaultDomainID", true));
            Add(new LongProperty("DefaultWebPageID", "DefaultWebPageID", true));
            Add(new IntProperty("Flags", "Flags"));
            Add(new LongProperty("DefaultUserID", "DefaultUserID", true));
            Add(new LongProperty("DefaultTemplateID", "DefaultTemplateID", true));
            Add(new IntProperty("SessionTimeOut", "SessionTimeOut"));
            Add(new IntProperty("HTTPPort", "HTTPPort"));
            Add(new IntProperty("HTTPSPort", "HTTPSPort"));
            Add(new StringProperty("GoogleAnalyticsID", "GoogleAnalyticsID"));
            Add(new StringProperty("GoogleSiteVerification", "GoogleSiteVerification"));
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            // Each known ID builds a fresh command object; any other ID goes to the base table's
            // handling.
            switch (CommandID)
            {
                case (int)Commands.RestoreByDomainAddress:
                    return new Command_RestoreByDomainAddress();
                case (int)Commands.RestoreByName:
                    return new Command_RestoreByName();
                case (int)Commands.RestoreByDefaultDomainID:
                    return new Command_RestoreByDefaultDomainID();
                case (int)Commands.RestoreByWebPageTemplateID:
                    return new Command_RestoreByWebPageTemplateID();
                case (int)Commands.RestoreByAddressLike:
                    return new Command_RestoreByAddressLike();
                default:
                    return base.DoGetCommand(CommandID);
            }
        } 
        #endregion
        #region Commands
        /// <summary>
        /// Looks a website up by name; DAL.WebSite.Restore(string) fills the Name parameter.
        /// </summary>
        private class Command_RestoreByName : BaseCommand<BO.WebSite>
        {
            public Command_RestoreByName()
                : base(WebSite.DBD, CommandType.SELECT) { }
            protected override void InitializeParametrs()
            {               
                Add(new Param("Name", SqlTypes.Varchar));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSite_RestoreByName";
            }
        }

        /// <summary>
        /// Looks a website up by a domain address; DAL.WebSite.RestoreByAddress fills Address.
        /// </summary>
        private class Command_RestoreByDomainAddress : BaseCommand<BO.WebSite>
        {
            public Command_RestoreByDomainAddress()
                : base(WebSite.DBD, CommandType.SELECT) { }
            protected override void InitializeParametrs()
            {                
                Add(new Param("Address", SqlTypes.Varchar));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSite_RestoreByDomainAddress";
            }
        }

        /// <summary>
        /// DefaultDomainID is declared with SqlTypes.none, unlike the Varchar string parameters;
        /// DAL.WebSite.Restore(Domain) fills it with the domain's ID.
        /// </summary>
        private class Command_RestoreByDefaultDomainID : BaseCommand<BO.WebSite>
        {
            public Command_RestoreByDefaultDomainID()
                : base(WebSite.DBD, CommandType.SELECT) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("DefaultDomainID", SqlTypes.none));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSite_RestoreByDefaultDomainID";
            }
        }

        /// <summary>
        /// Feeds DAL.WebSite.Restore(WebPageTemplate), which reads the result as a list of
        /// websites.
        /// </summary>
        private class Command_RestoreByWebPageTemplateID : BaseCommand<BO.WebSite>
        {
            public Command_RestoreByWebPageTemplateID()
                : base(WebSite.DBD, CommandType.SELECT) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("WebPageTemplateID", SqlTypes.none));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSite_RestoreByWebPageTemplateID";
            }
        }

        /// <summary>
        /// The enum member is RestoreByAddressLike, but the routine called is
        /// PIWA300_WebSite_RestoreByDomainAddressLike.
        /// </summary>
        private class Command_RestoreByAddressLike : BaseCommand<BO.WebSite>
        {
            public Command_RestoreByAddressLike()
                : base(WebSite.DBD, CommandType.SELECT) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("Address", SqlTypes.Varchar));                
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebSite_RestoreByDomainAddressLike";
            }
        }
        #endregion
    }
}
