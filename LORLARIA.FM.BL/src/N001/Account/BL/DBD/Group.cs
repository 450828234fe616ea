/*
 * Describes the group table for the data layer: its table name, six mapped columns, and a search
 * command backed by a stored procedure. One instance is created on the first read of DBD and then
 * reused. DoGetCommand hands out the search command for ID 10 and passes any other ID to the base
 * table description.
 */
#region Using
using System;


using Gemini.Core.BL.Interface.DBD;

using Gemini.Core.BL.DBD;

using Gemini.Core.BL.DAL;

using LORLARIA.FM.N000.Base.BL.DBD;
#endregion

namespace LORLARIA.FM.N001.Account.BL.DBD
{
    internal class Group : BaseTable<BO.Group>
    {
        #region Factory
        /// <summary>
        /// Stays null until DBD is first read, then holds the shared instance.
        /// </summary>
        private static Group _factory = null;
        public static Group DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Group();
                }

                return _factory;
            }
        }
        #endregion
        
        #region Commands
        public enum Commands
        {
            /// <summary>
            /// Callers cast this value to int, and DoGetCommand matches on that number.
            /// </summary>
            RestoreBySearch = 10
        }
        #endregion
        
        #region RestoreBySearch
        private class Command_RestoreBySearch : BaseCommand<BO.Group>
        {
            /// <summary>
            /// Binds the command to the shared Group description through the static DBD property,
            /// creating that instance if needed.
            /// </summary>
            public Command_RestoreBySearch() :
                base(DBD, CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// Declares the six parameter names a caller must set on the search command. Flags is
            /// sent as BIGINT here, while the property list maps it with IntProperty.
            /// </summary>
            protected override void InitializeParametrs()
            {
                this.Add(new Param("EnumID", SqlTypes.INT));
                this.Add(new Param("ClientID", SqlTypes.INT));
                this.Add(new Param("Name", SqlTypes.VARCHAR));
                this.Add(new Param("Flags", SqlTypes.BIGINT));
                this.Add(new Param("IsWebApplication", SqlTypes.BIT));
                this.Add(new Param("IsWinForms", SqlTypes.BIT));
            }

            protected override void InitializeCommandText()
            {
                this._commandText = "PIFM001_Group_RestoreBySearch";
            }
        }
        #endregion
       

        #region InitializeTableName
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_Group";
        }
        #endregion

        #region InitializeProperties
        protected override void InitializeProperties()
        {
            this.Add(new StringProperty("Name", "Name", true));
            this.Add(new BoolProperty("IsWebApplication", "IsWebApplication", false));
            this.Add(new BoolProperty("IsWinForms", "IsWinForms", false));
            this.Add(new LongProperty("ClientID", "ClientID", false));
            this.Add(new IntProperty("EnumID", "EnumID", false));
            this.Add(new IntProperty("Flags", "Flags"));
        }
        #endregion

        #region DoGetCommand
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                default:
                    // Every ID other than RestoreBySearch is resolved by the base table
                    // description.
                    return base.DoGetCommand(CommandID);
            }
        }
        #endregion
    }
}
