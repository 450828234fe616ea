/*
 * Defines the category table: its name, four columns, and one stored-procedure command that looks
 * up categories by client and BID. Callers get the single shared definition through DBD and ask
 * DoGetCommand for a command by numeric ID. They receive the nested command class for ID 10, or
 * the base class's result for any other ID.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.CM.N211.CategoryRepository.BL.BO;

namespace LORLARIA.CM.N211.CategoryRepository.BL.DBD
{
    internal class Category : BaseTable<BO.Category>
    {
        private static Category _factory = null;
        public static Category DBD
        {
            get
            {
                // Lazily created on first read; later reads return the same instance.
                if (null == _factory) _factory = new Category();
                return Category._factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PICM211_Category";

        }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("ClientID", "ClientID"));
            Add(new IntProperty("BID", "BID"));
            Add(new StringProperty("Name", "Name"));
            Add(new IntProperty("Flags", "Flags"));
        }

        /// <summary>
        /// The value 10 is the ID that callers pass to DoGetCommand to get this command.
        /// </summary>
        public enum Commands { RestoreByClientIDCategoryBID = 10}
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByClientIDCategoryBID: return new Command_RestoreByClientIDCategoryBID();
                default: return base.DoGetCommand(CommandID);
            }
        }
        private class Command_RestoreByClientIDCategoryBID : BaseCommand<BO.Category>
        {
            /// <summary>
            /// Tied to the shared table definition, the command runs as a stored procedure rather
            /// than inline SQL.
            /// </summary>
            public Command_RestoreByClientIDCategoryBID() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // These parameter names are the keys callers use when filling in the command's
                // values.
                Add(new Param("ClientID", SqlTypes.Int));
                Add(new Param("BID", SqlTypes.Int));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PICM211_Category_RestoreByClientIDCategoryBID";
            }
        }
    }
}
