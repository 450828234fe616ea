/*
 * Describes the exercise view for the data layer: its name, fourteen columns mapped to the
 * Exercise view business object, and one stored procedure command that restores exercises for a
 * user, context, course, unit and difficulty. The shared definition comes lazily from DBD.
 * DoGetCommand returns a new command for id 10 under either enum name and defers other ids to the
 * base. Unlike the other definitions shown, this class is public.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;


namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    ///<summary>
    /// Created: 2017/3/14 12:28:22; 
    /// bapi customization functions
    ///</summary>
    public class Exercise : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Exercise>
    {
        
        #region static
        
        /// <summary>
        /// Created on the first read of DBD and reused; the command constructor reads it as well.
        /// </summary>
        private static Exercise _factory;
        
        public static Exercise DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Exercise();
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
            _tableName = "PIZB1200_ExerciseView";
        }
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        protected override void InitializeProperties()
        {
			// TypeID and Title are the only columns with a third argument of true; XMLValue is
			// registered as a plain string column.
			this.Add(new IntProperty("TypeID", "TypeID", true));
			this.Add(new LongProperty("BranchID", "BranchID"));
			this.Add(new LongProperty("DifficultyID", "DifficultyID"));
			this.Add(new LongProperty("SubjectID", "SubjectID"));
			this.Add(new IntProperty("Flags", "Flags"));
			this.Add(new IntProperty("MaxPoints", "MaxPoints"));
			this.Add(new LongProperty("EstimateTimeSpan", "EstimateTimeSpan"));
			this.Add(new StringProperty("ISO639_3", "ISO639_3"));
			this.Add(new StringProperty("Title", "Title", true));
			this.Add(new StringProperty("XMLValue", "XMLValue"));
			this.Add(new BoolProperty("IsActive", "IsActive"));
			this.Add(new BoolProperty("IsStatistic", "IsStatistic"));
			this.Add(new BoolProperty("IsResolveable", "IsResolveable"));
			this.Add(new BoolProperty("IsRevisonActive", "IsRevisonActive"));
			
        }
        
        #region DoGetCommand
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        public enum Commands : int
		{
            /// <summary>
            /// Random is an alias with the same value 10, so both names select this case. The
            /// student definition also uses 10, but each definition resolves ids in its own
            /// DoGetCommand.
            /// </summary>
            RestoreRandomBySearch = 10,

            // The name the data access uses.
            Random = RestoreRandomBySearch
			
		}
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((CommandID))
            {
                case (int)Commands.RestoreRandomBySearch:
                    return new Command_RestoreRandomBySearch();
            }
            return base.DoGetCommand(CommandID);
        }
        
        #endregion
        
        #region Inner class for return generated command for T-SQL procedure
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        private class Command_RestoreRandomBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Exercise>
        {
            public Command_RestoreRandomBySearch() : base(Exercise.DBD, CommandType.StoredProcedure)
            {
                
            }
            protected override void InitializeParametrs()
            {
                // Five BigInt filters with no sort or paging value, so the procedure alone decides
                // how many rows come back and in what order.
                this.Add(new Param("UserID", SqlTypes.BigInt));
                this.Add(new Param("ContextObjectID", SqlTypes.BigInt));
                this.Add(new Param("CourseID", SqlTypes.BigInt));
                this.Add(new Param("UnitID", SqlTypes.BigInt));
                this.Add(new Param("ExerciseDifficultyID", SqlTypes.BigInt));
                
            }
            protected override void InitializeCommandText()
            {
                // The procedure name reads RestoreRandomizeBySearch, which differs from the class
                // and enum names, so it must be kept exactly as written.
                this._commandText = "PIZB1200_ExerciseView_RestoreRandomizeBySearch";
            }
        }

        #endregion
    }
}
