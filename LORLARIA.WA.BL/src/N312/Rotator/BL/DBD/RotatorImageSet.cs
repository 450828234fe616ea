/*
 * Describes the PIWA312_RotatorImageSet table for the rotator data-access layer. It gives the
 * table name, eight properties covering name, capacity, image size, animation timing and effect,
 * and one lookup-by-name command. DBD is a lazily created single instance. DoGetCommand serves ID
 * 10 and defers all other IDs to the base table, and the command binds to that same instance.
 */
namespace LORLARIA.WA.N312.Rotator.BL.DBD
{
    internal class RotatorImageSet: LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.WA.N312.Rotator.BL.BO.RotatorImageSet>
    {
        private static RotatorImageSet _factory = null;

        #region factory

        /// <summary>
        /// Built on first read and returned unchanged after that; declared new so
        /// RotatorImageSet.DBD yields this description.
        /// </summary>
        public static new RotatorImageSet DBD
        {
            get 
            {
                if (_factory == null)
                {
                    _factory = new RotatorImageSet();
                }
                return _factory;
            }
        }
        #endregion
        protected override void InitializeTableName()
        {
            _tableName  = "PIWA312_RotatorImageSet";
        }

        protected override void InitializeProperties()
        {
            Add (new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Name", "Name", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Description", "Description"));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("Capacity", "Capacity"));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("ImageWidth", "ImageWidth", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("ImageHeight", "ImageHeight", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("AnimeSpeed", "AnimeSpeed", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.IntProperty("PauseTime", "PauseTime", true));
            Add (new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Effect", "Effect"));
        }

        /// <summary>
        /// Any int casts to Commands, so unknown IDs fall to the base class rather than failing
        /// here; each call creates a new command object.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID) 
        {
            switch ((Commands) CommandID)
            {
                case Commands.RestoreByName:
                    return new Command_RestoreByName();
                
                default:
                    return base.DoGetCommand (CommandID);
            }
        }

        /// <summary>
        /// Only ID 10 is added here; a caller must pass it cast to int for DoGetCommand to pick the
        /// name lookup.
        /// </summary>
        public new enum Commands {
            RestoreByName   = 10
        }

        #region class Command_RestoreByName

        private class Command_RestoreByName : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.WA.N312.Rotator.BL.BO.RotatorImageSet>
        {
            public Command_RestoreByName() : 
                    base (RotatorImageSet.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// One VarChar parameter keyed Name; whatever fills it must use the same key.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add (new Gemini.Core.BL.DBD.Param("Name", Gemini.Core.BL.DAL.SqlTypes.VarChar));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA312_RotatorImageSet_RestoreByName";
            }
        }
        #endregion
    }
}
