/*
 * View description for group–plugin links joined with group and plugin details such as names,
 * client ids and descriptions. A single lazily created instance is exposed through DBD and used by
 * its only command, which restores rows by group id. Because the base is BaseViewEx, this
 * DoGetCommand is the only source of commands here: any number other than 10 returns null, so
 * there is no create, update or delete.
 */
using LORLARIA.FM.N001.Account.BL.BO.View;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD.View
{
    internal class Group_WinFormsPlugin : BaseViewEx<LORLARIA.FM.N001.Account.BL.BO.View.Group_WinFormsPlugin>
    {
    	public enum Commands
        {
            /// <summary>
            /// Same number as RestoreByGroup in the table description, but each is requested from a
            /// different DBD object, so they don't clash.
            /// </summary>
            RestoreByGroup = 10,
        }

        private static Group_WinFormsPlugin _factory;
        /// <summary>
        /// Created on first access and reused; Command_RestoreByGroup binds to this instance in its
        /// constructor.
        /// </summary>
        public static Group_WinFormsPlugin DBD { get { if (_factory == null) { _factory = new Group_WinFormsPlugin(); }; return _factory; } }
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_View_Group_WinFormsPlugin";
        }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("GroupID", "GroupID"));
            Add(new LongProperty("WinFormsPluginID", "WinFormsPluginID"));
            Add(new BoolProperty("IsView", "IsView"));
            Add(new BoolProperty("IsCreate", "IsCreate"));
            Add(new BoolProperty("IsRemove", "IsRemove"));
            Add(new BoolProperty("IsSave", "IsSave"));
            // GroupName is the only view column given true as the third argument; the group
            // columns after it pass false, and the plugin columns omit it.
            Add(new StringProperty("GroupName", "GroupName", true));
            Add(new BoolProperty("GroupIsWebApplication", "GroupIsWebApplication", false));
            Add(new BoolProperty("GroupIsWinForms", "GroupIsWinForms", false));
            Add(new LongProperty("GroupClientID", "GroupClientID", false));
            Add(new LongProperty("GroupEnumID", "GroupEnumID", false));
            Add(new LongProperty("WinFormsPluginClientID", "WinFormsPluginClientID"));
            Add(new StringProperty("WinFormsPluginClient", "WinFormsPluginClient"));
            Add(new LongProperty("WinFormsPluginObjectID", "WinFormsPluginObjectID"));
            Add(new StringProperty("WinFormsPluginName", "WinFormsPluginName"));
            Add(new StringProperty("WinFormsPluginDescription", "WinFormsPluginDescription"));
        }

        /// <summary>Опишем новую комманду получения WinFormsPlugin_Group_View </summary>
        private class Command_RestoreByGroup : BaseCommand<LORLARIA.FM.N001.Account.BL.BO.View.Group_WinFormsPlugin>
        {
            public Command_RestoreByGroup()
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("GroupID", Gemini.Core.BL.DAL.SqlTypes.NumericID));
            }

            /// <summary>
            /// The procedure name ends in GroupID, unlike the table's
            /// PIFM001_Group_WinFormsPlugin_RestoreByGroup.
            /// </summary>
            protected override void InitializeCommandText()
            {
                // Зададим имя хп получения списка GroupWinformsPlugin
                _commandText = "PIFM001_View_Group_WinFormsPlugin_RestoreByGroupID";
            }

        }  // Класс Command_RestoreByGroup


        // В данном случае нам нужно просто добавить имя команды
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreByGroup:
                    return new Command_RestoreByGroup();
            }
            // Null for every other number, since BaseViewEx offers no standard commands to fall
            // back on.
            return null;
        }
    }
}
