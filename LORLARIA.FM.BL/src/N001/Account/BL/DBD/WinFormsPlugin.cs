/*
 * Table definition for WinForms plugin records. It names PIFM001_WinFormsPlugin, maps ClientID,
 * ObjectID, Name and Description, and builds the two stored commands the WinFormsPlugin DAL runs:
 * one by client and name, one by client and object id. A single instance is created lazily behind
 * DBD, and both commands pass it to their base.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
    /// <summary>
    /// 
    /// </summary>
    internal class WinFormsPlugin : BaseTable<BO.WinFormsPlugin>
    {
        /// <summary>
        /// 
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// The DAL casts these values, 10 and 11, to an int to choose the command in
            /// DoGetCommand.
            /// </summary>
            RestoreByClientIDName = 10,
            RestoreByClientIDObjectID = 11
        }

        /// <summary>
        /// 
        /// </summary>
        private static WinFormsPlugin _factory;

        /// <summary>
        /// 
        /// </summary>
        public static WinFormsPlugin DBD
        {
            get
            {
                // Built on the first read of DBD; later reads return the same object.
                if (_factory == null)
                {
                    _factory = new WinFormsPlugin();
                }

                return _factory;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_WinFormsPlugin";
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeProperties()
        {
            // These property names are the keys the WinFormsPlugin business object reads and
            // writes through GetValue and SetValue, so the two must stay in step.
            Add(new LongProperty("ClientID", "ClientID"));
            Add(new LongProperty("ObjectID", "ObjectID"));
            Add(new StringProperty("Name", "Name"));
            Add(new StringProperty("Description", "Description"));
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="CommandID"></param>
        /// <returns></returns>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Returns a new command each time; any other ID goes to the base table's DoGetCommand.
            switch (CommandID)
            {
                case (int)Commands.RestoreByClientIDName: return new Command_RestoreByClientIDName();
                case (int)Commands.RestoreByClientIDObjectID: return new Command_RestoreByClientIDObjectID();
                default: return base.DoGetCommand(CommandID);
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        private class Command_RestoreByClientIDObjectID : BaseCommand<BO.WinFormsPlugin>
        {
            public Command_RestoreByClientIDObjectID()
                : base(WinFormsPlugin.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            { }

            /// <summary>
            /// The DAL sets Command["ClientID"] and Command["ObjectID"], so renaming either Param
            /// breaks Restore(ClientID, ObjectID).
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("ClientID", SqlTypes.Int));
                Add(new Param("ObjectID", SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_WinFormsPlugin_RestoreByClientIDObjectID";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private class Command_RestoreByClientIDName : BaseCommand<BO.WinFormsPlugin>
        {
            public Command_RestoreByClientIDName()
                : base(WinFormsPlugin.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            { }

            /// <summary>
            /// These are the keys set by the DAL's Restore(ClientID, Name); renaming either one
            /// breaks that lookup.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("ClientID", SqlTypes.Int));
                Add(new Param("Name", SqlTypes.VarChar));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIFM001_WinFormsPlugin_RestoreByClientIDName";
            }
        }
    }
}
