/*
 * Describes the class view for the data layer: its name, the eight columns mapped to the Class
 * view business object, and one stored procedure command that restores classes by school, school
 * year, instructor and name. The shared definition is created lazily through DBD. DoGetCommand
 * builds a new command for id 20 and defers any other id to the base.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;


namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    ///<summary>
    /// Created: 2017/3/29 14:23:29; 
    /// bapi customization functions
    ///</summary>
    internal class Class : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class>
    {
        
        #region static
        
        /// <summary>
        /// Set on the first read of DBD and kept for every later read, including the one in the
        /// command constructor.
        /// </summary>
        private static Class _factory;
        
        public static Class DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Class();
                }
                return _factory;
            }
        }
        
        #endregion
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        protected override void InitializeTableName()
        {
            // Reads come from this view, and the only command this definition adds is the restore
            // below.
            _tableName = "PIZB1200_ClassView";
        }
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        protected override void InitializeProperties()
        {
			// No ID column is registered here; the view pairs the school, school year and
			// instructor ids with their display texts.
			this.Add(new LongProperty("SchoolID", "SchoolID"));
			this.Add(new LongProperty("SchoolYearID", "SchoolYearID"));
			this.Add(new LongProperty("InstructorID", "InstructorID"));
			this.Add(new StringProperty("Name", "Name"));
			this.Add(new StringProperty("SchoolName", "SchoolName"));
			this.Add(new StringProperty("SchoolYear", "SchoolYear"));
			this.Add(new StringProperty("InstructorForename", "InstructorForename"));
			this.Add(new StringProperty("InstructorSurename", "InstructorSurename"));
			
        }
        
        #region DoGetCommand
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        public enum Commands : int
		{
            /// <summary>
            /// Id 20, unlike the 10-based ids of the student and exercise definitions, so callers
            /// must pass 20 to reach this command.
            /// </summary>
            RestoreBySearch = 20
			
		}
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((CommandID))
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
            }
            return base.DoGetCommand(CommandID);
        }
        
        #endregion
        
        #region Inner class for return generated command for T-SQL procedure
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        private class Command_RestoreBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class>
        {
            /// <summary>
            /// The command is bound to this view's DBD and typed to the view BO,
            /// so rows map through the view's definition.
            /// </summary>
            public Command_RestoreBySearch() : base(LORLARIA.ZB.N1200.ELearning.BL.DBD.View.Class.DBD, CommandType.StoredProcedure)
            {
                
            }
            protected override void InitializeParametrs()
            {
                // Name is the only text filter, sent as NVarChar; the three ids are BigInt.
                this.Add(new Param("SchoolID", SqlTypes.BigInt));
                this.Add(new Param("SchoolYearID", SqlTypes.BigInt));
                this.Add(new Param("InstructorID", SqlTypes.BigInt));
                this.Add(new Param("Name", SqlTypes.NVarChar));
                
            }
            protected override void InitializeCommandText()
            {
                this._commandText = "PIZB1200_ClassView_RestoreBySearch";
            }
        }

        #endregion
    }
}
