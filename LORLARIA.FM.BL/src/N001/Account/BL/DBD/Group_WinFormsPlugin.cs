/*
 * Table description for links between a group and a WinForms plugin, each link carrying view,
 * create, remove and save flags. A single lazily created instance is reached through DBD, and all
 * four extra lookup commands bind to that instance in their constructors. Command numbers 10–13
 * build these lookups with fixed procedure names. Any other number goes to BaseTable, which
 * supplies the standard create, update, restore, remove, delete and count commands.
 */
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;


namespace LORLARIA.FM.N001.Account.BL.DBD
{
    internal class Group_WinFormsPlugin : BaseTable<LORLARIA.FM.N001.Account.BL.BO.Group_WinFormsPlugin>
    {
        public enum Commands
        {
            /// <summary>
            /// Numbers 10–13 stay clear of StandardCommands, which start at 100, so both sets can
            /// be served from one DoGetCommand.
            /// </summary>
            RestoreByGroup = 10,
            RestoreByWinFormsPlugin = 11,
            RestoreByGroupClientIDPlugInName = 12,
            RestoreByGroupClientIDObjectID = 13   
        }

        private static Group_WinFormsPlugin _factory;

        /// <summary>
        /// Created on first access and reused afterwards; the nested commands read this property
        /// when they are constructed.
        /// </summary>
        public static Group_WinFormsPlugin DBD { get { if (_factory == null) { _factory = new Group_WinFormsPlugin(); }; return _factory; } }

        /// <summary>
        /// Инициализация имени таблицы
        /// </summary>
        protected override void InitializeTableName()
        {
            // Standard commands build their procedure names from this, e.g.
            // PIFM001_Group_WinFormsPlugin_Create.
            _tableName = "PIFM001_Group_WinFormsPlugin";
        }

        protected override void InitializeProperties()
        {
            // These join the ID and audit columns from AddStandardProperties; the create and
            // update parameter sets are built from the combined list.
            Add(new LongProperty("GroupID", "GroupID"));
            Add(new LongProperty("WinFormsPluginID", "WinFormsPluginID"));
            Add(new BoolProperty("IsView", "IsView"));
            Add(new BoolProperty("IsCreate", "IsCreate"));
            Add(new BoolProperty("IsRemove", "IsRemove"));
            Add(new BoolProperty("IsSave", "IsSave"));
        }


        /// <summary>
        /// Sends GroupID, ClientID and ObjectID, all as NumericID; ClientID and ObjectID are not
        /// columns of this table.
        /// </summary>
        private class Command_RestoreByGroupClientIDObjectID : BaseCommand<LORLARIA.FM.N001.Account.BL.BO.Group_WinFormsPlugin>
        {
            public Command_RestoreByGroupClientIDObjectID()
                : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("GroupID", SqlTypes.NumericID));  // Идентификатор группы
                Add(new Param("ClientID", SqlTypes.NumericID));  // Идентификатор объекта принадлежности интерфейса
                Add(new Param("ObjectID", SqlTypes.NumericID));  // Идентификатор интерфейса
            }

            protected override void InitializeCommandText()
            {
                // The procedure name is fixed text rather than built from TableName, so a change
                // to _tableName won't change it.
                _commandText = "PIFM001_Group_WinFormsPlugin_RestoreByGroupClientIDObjectID";
            }

        }
        /// <summary>
        /// Same lookup as the ObjectID one, but it takes the plugin name as VarChar in place of
        /// ObjectID.
        /// </summary>
        private class Command_RestoreByGroupClientIDPlugInName : BaseCommand<LORLARIA.FM.N001.Account.BL.BO.Group_WinFormsPlugin>
        {
            public Command_RestoreByGroupClientIDPlugInName()
                : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("GroupID", SqlTypes.NumericID));  // Идентификатор группы
                Add(new Param("ClientID", SqlTypes.NumericID));  // Идентификатор объекта принадлежности интерфейса
                Add(new Param("PlugInName", SqlTypes.VarChar));  // Имя интерфейса
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Group_WinFormsPlugin_RestoreByGroupClientIDPlugInName";
            }

        }
        /// <summary>Опишем новую комманду получения интерфейсов, которые есть у пользователя</summary>
        private class Command_RestoreByWinFormsPlugin : BaseCommand<LORLARIA.FM.N001.Account.BL.BO.Group_WinFormsPlugin>
        {
            /// <summary>
            /// A parameterless constructor is enough, because the command binds itself to the
            /// shared DBD instance.
            /// </summary>
            public Command_RestoreByWinFormsPlugin()
                : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("WinFormsPluginID", Gemini.Core.BL.DAL.SqlTypes.NumericID));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Group_WinFormsPlugin_RestoreByWinFormsPlugin";
            }

        }  // Класс Command_RestoreByWinFormsPlugin


        private class Command_RestoreByGroup : BaseCommand<LORLARIA.FM.N001.Account.BL.BO.Group_WinFormsPlugin>
        {
            public Command_RestoreByGroup()
                : base(DBD, CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("GroupID", Gemini.Core.BL.DAL.SqlTypes.NumericID));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_Group_WinFormsPlugin_RestoreByGroup";
            }
        }  // Класс Command_RestoreByGroup

        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreByGroupClientIDObjectID:
                    // Each request returns a new command object.
                    return new Command_RestoreByGroupClientIDObjectID();
                case (int)Commands.RestoreByGroupClientIDPlugInName:
                    return new Command_RestoreByGroupClientIDPlugInName();
                case (int)Commands.RestoreByWinFormsPlugin:
                    return new Command_RestoreByWinFormsPlugin();
                case (int)Commands.RestoreByGroup:
                    return new Command_RestoreByGroup();
                default:
                    // Anything else, including StandardCommands 100–106, falls through to
                    // BaseTable.
                    return base.DoGetCommand(CommandID);
            }

        }


    }
}
