/*
 * Describes the PIWA310_StaticPage_Category table, which ties a static page to a typed value
 * through StaticPageID, TypeID and ValueID. A single instance, reached through DBD and created on
 * first access, is passed to each command class. DoGetCommand turns one of three command IDs into
 * a select command filtered by the page alone, by page and type, or by page, type and value. Any
 * other ID goes to the base table.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.WA.N310.StaticPage.BL.DBD
{
    using BO = BO;

    class StaticPage_Category : BaseTable<BO.StaticPage_Category>
    {
        /// <summary>
        /// These values are passed as ints to DoGetCommand. The command class names use CategoryBID
        /// where these members say TypeID, but each member maps to the class with the same filter.
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// Restore by StaticPageID, Type
            /// </summary>
            RestoreByStaticPageIDTypeID = 10,
            /// <summary>
            /// Restore by StaticPageID, Type, ValueID 
            /// </summary>
            RestoreByStaticPageIDTypeIDValueID = 11,
            /// <summary>
            /// Restore by StaticPageID
            /// </summary>
            RestoreByStaticPageID = 12,
        } 

        /// <summary>
        /// Shared instance, created on the first read of DBD.
        /// </summary>
        private static StaticPage_Category _factory;
        public static StaticPage_Category DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new StaticPage_Category();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIWA310_StaticPage_Category";
        }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("StaticPageID", "StaticPageID"));
            Add(new IntProperty("TypeID", "TypeID"));
            Add(new LongProperty("ValueID", "ValueID"));
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            // RestoreByStaticPageIDTypeID builds Command_RestoreByStaticPageIDCategoryBID, and
            // RestoreByStaticPageIDTypeIDValueID builds
            // Command_RestoreByStaticPageIDCategoryBIDValueID; each call returns a new command.
            switch (CommandID)
            {
                case (int)Commands.RestoreByStaticPageIDTypeID:
                    return new Command_RestoreByStaticPageIDCategoryBID();
                case (int)Commands.RestoreByStaticPageIDTypeIDValueID:
                    return new Command_RestoreByStaticPageIDCategoryBIDValueID();
                case (int)Commands.RestoreByStaticPageID:
                    return new Command_RestoreByStaticPageID();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #region Internal Class Command

        /// <summary>
        /// Selects the category rows of one page; StaticPageID is declared as BigInt, matching its
        /// long property.
        /// </summary>
        private class Command_RestoreByStaticPageID : BaseCommand<BO.StaticPage_Category>
        {
            public Command_RestoreByStaticPageID()
                : base(StaticPage_Category.DBD, CommandType.SELECT) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("StaticPageID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA310_StaticPage_Category_RestoreByStaticPageID";
            }
        }

        /// <summary>
        /// Narrows the rows to one page and one TypeID; callers must fill both StaticPageID and
        /// TypeID by these names.
        /// </summary>
        private class Command_RestoreByStaticPageIDCategoryBID : BaseCommand<BO.StaticPage_Category>
        {
            public Command_RestoreByStaticPageIDCategoryBID()
                : base(StaticPage_Category.DBD, CommandType.SELECT) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("StaticPageID", SqlTypes.BigInt));
                Add(new Param("TypeID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA310_StaticPage_Category_RestoreByStaticPageIDTypeID";
            }
        }

        /// <summary>
        /// Adds ValueID to the page and type filter, so it matches only rows holding that exact
        /// page, type and value.
        /// </summary>
        private class Command_RestoreByStaticPageIDCategoryBIDValueID : BaseCommand<BO.StaticPage_Category>
        {
            public Command_RestoreByStaticPageIDCategoryBIDValueID()
                : base(StaticPage_Category.DBD, CommandType.SELECT) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("StaticPageID", SqlTypes.BigInt));
                Add(new Param("TypeID", SqlTypes.BigInt));
                Add(new Param("ValueID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA310_StaticPage_Category_RestoreByStaticPageIDTypeIDValueID";
            }
        }

        #endregion
    }
}
