/*
 * Describes the forum-component link table to the data layer: its table name, its three long
 * columns and one extra stored-procedure command. A single shared instance is created on first
 * access to DBD, and the command also points back to that descriptor. DoGetCommand builds the
 * extra command for its own ID and hands every other ID to the base.
 */
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;

namespace LORLARIA.GM.N612.Forum.BL.DBD
{
    internal class Forum_AssociatedComponent : BaseTable<BO.Forum_AssociatedComponent>
    {
        #region Commands

        public enum Commands
        {
            /// <summary>
            /// DoGetCommand switches on this ID; callers pass it as an int cast of the enum value.
            /// </summary>
            RestoreByComponentIDClientID = 10
        }

        #endregion

        #region Factory

        private static Forum_AssociatedComponent _factory;
        public static Forum_AssociatedComponent DBD
        {
            get
            {
                // Created lazily with a plain null check, so later calls return the same instance.
                if (_factory == null)
                {
                    _factory = new Forum_AssociatedComponent();
                }

                return _factory;
            }
        }

        #endregion

        #region Constructors

        public Forum_AssociatedComponent()
            : base()
        {
        }

        #endregion

        #region Table, Columns

        protected override void InitializeTableName()
        {
            _tableName = "PIGM612_Forum_AssociatedComponent";
        }

        protected override void InitializeProperties()
        {
            // Each property takes two name strings, and for all three columns the two strings are
            // identical.
            this.Add(new LongProperty("ForumID", "ForumID"));
            this.Add(new LongProperty("ComponentID", "ComponentID"));
            this.Add(new LongProperty("ComponentClientID", "ComponentClientID"));
        }

        #endregion

        #region GetCommand
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands) CommandID)
            {
                case Commands.RestoreByComponentIDClientID:
                    // An ID handled here never reaches base.DoGetCommand.
                    return new Command_RestoreByComponentIDClientID();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        private class Command_RestoreByComponentIDClientID : BaseCommand<BO.Forum_AssociatedComponent>
        {
            public Command_RestoreByComponentIDClientID()
                : base(Forum_AssociatedComponent.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            protected override void InitializeParametrs()
            {
                // Both parameters are nullable longs, so null IDs can be sent to the procedure.
                Add(new Param("ComponentID", Gemini.Core.BL.DAL.SqlTypes.Nullable_Long));
                Add(new Param("ClientID", Gemini.Core.BL.DAL.SqlTypes.Nullable_Long));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIGM612_Forum_AssociatedComponent_RestoreByComponentIDClientID";
            }
        }
        #endregion

    }
}
