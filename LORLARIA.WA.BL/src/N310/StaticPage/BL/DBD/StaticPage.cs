/*
 * Describes the PIWA310_StaticPage table: its column properties, plus a single shared instance
 * reached through DBD and created on first access. It adds no commands of its own, so DoGetCommand
 * hands every command ID to the base table.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.WA.N310.StaticPage.BL.DBD
{
    using BO = BO;

    class StaticPage : BaseTable<BO.StaticPage>
    {
        #region Fields
        /// <summary>
        /// Set on the first read of DBD and returned on every later read.
        /// </summary>
        private static StaticPage _factory;
        #endregion

        #region Methods
        public static StaticPage DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new StaticPage();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIWA310_StaticPage";
        }

        /// <summary>
        /// Text, Lead and their Published variants are separate columns, and PublishedLeadPlainText
        /// is a third form of the lead; only ISO639_3 and Title pass true as a third argument.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("ClientID", "ClientID"));
            Add(new IntProperty("StatusID", "StatusID"));
            Add(new LongProperty("AuthorID", "AuthorID"));
            Add(new StringProperty("ISO639_3", "ISO639_3", true));
            Add(new StringProperty("Title", "Title", true));
            Add(new StringProperty("Text", "Text"));
            Add(new StringProperty("PublishedText", "PublishedText"));            
            Add(new StringProperty("Lead", "Lead"));
            Add(new StringProperty("PublishedLead", "PublishedLead"));
            Add(new StringProperty("PublishedLeadPlainText", "PublishedLeadPlainText"));
            Add(new StringProperty("MetaDescription", "MetaDescription"));
            Add(new StringProperty("MetaKeywords", "MetaKeywords"));
            Add(new DateTimeProperty("PublishedDate", "PublishedDate"));
            Add(new IntProperty("Flags", "Flags"));
            Add(new BoolProperty("IsValid", "IsValid"));            
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            return base.DoGetCommand(CommandID);
        }
        #endregion
    }
}
