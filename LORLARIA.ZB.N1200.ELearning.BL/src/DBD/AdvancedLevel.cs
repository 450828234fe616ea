/*
 * Database description for the advanced-level table. It names the table, maps its columns to
 * entity properties and supplies one extra stored-procedure command. The description is a
 * singleton created on first access, and the private command class passes that same instance to
 * its base, so table classes and commands share one description.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    using LORLARIA.FM.N000.Base.BL.DBD;    
    using LORLARIA.ZB.N1200.ELearning.BL.BO;
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;

    class AdvancedLevel : BaseTable<BO.AdvancedLevel>
    {    
        static private AdvancedLevel _factory;

        static public AdvancedLevel DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new AdvancedLevel();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_AdvancedLevel";
        }

        /// <summary>
        /// Property and column names are identical here. From, To, ChangeFrom and ChangeTo are
        /// integers, while PointsWeight and SalaryWeight are floats.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new IntProperty("Weight", "Weight"));
            Add(new IntProperty("DifficultyEnumID", "DifficultyEnumID"));
            Add(new StringProperty("Name", "Name"));
            Add(new IntProperty("From", "From"));
            Add(new IntProperty("To", "To"));
            Add(new FloatProperty("PointsWeight", "PointsWeight"));
            Add(new FloatProperty("SalaryWeight", "SalaryWeight"));
            Add(new IntProperty("ChangeFrom", "ChangeFrom"));
            Add(new IntProperty("ChangeTo", "ChangeTo"));
        }

        public enum Commands
        {
            RestoreBySearch = 10            
        }

        private class Command_RestoreBySearch : BaseCommand<BO.AdvancedLevel>
        {
            public Command_RestoreBySearch()
                : base(DBD, CommandType.ExecuteReader)
            {
            }

            /// <summary>
            /// Declares three Float inputs that callers set by exactly these names before the
            /// procedure runs.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("PointPercent", SqlTypes.Float));
                Add(new Param("ChangePointPercent", SqlTypes.Float));
                Add(new Param("Weight", SqlTypes.Float));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_AdvancedLevel_RestoreBySearch";
            }
        }

        /// <summary>
        /// ID 10 yields a fresh RestoreBySearch command on each call; every other ID falls through
        /// to the base class lookup.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                default:
                    return base.DoGetCommand(CommandID);
            }

        }
    }
}
