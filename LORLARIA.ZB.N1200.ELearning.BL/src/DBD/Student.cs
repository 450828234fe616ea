/*
 * Describes the student table for the data layer: its name, the columns mapped to the Student
 * business object, and three stored procedure commands that restore, count and remove students by
 * largely the same filters. One shared definition is created lazily through DBD, and each command
 * binds itself to that instance. DoGetCommand turns a command id into a newly built command object
 * and hands ids it does not know to the base. The Param fields on the class are separate objects
 * from those each command declares; only matching names and SQL types tie them together.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO;


namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    ///<summary>
    /// Created: 2017/3/29 14:23:28; 
    /// bapi customization functions
    ///</summary>
    internal class Student : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.Student>
    {
        
        #region static
        
        /// <summary>
        /// Set on the first read of DBD and reused afterwards; the command constructors reach the
        /// definition through the same property.
        /// </summary>
        private static Student _factory;
        
        public static Student DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Student();
                }
                return _factory;
            }
        }
        
        #endregion

        #region Parameters

        /// <summary>
        /// Parameters of the search commands, by the names the data access fills.
        /// </summary>
        internal readonly Param UserID = new Param("UserID", SqlTypes.BigInt);
        internal readonly Param ClassID = new Param("ClassID", SqlTypes.BigInt);
        internal readonly Param SchoolID = new Param("SchoolID", SqlTypes.BigInt);
        internal readonly Param SchoolYearID = new Param("SchoolYearID", SqlTypes.BigInt);
        internal readonly Param InstructorID = new Param("InstructorID", SqlTypes.BigInt);
        internal readonly Param IndexNr = new Param("IndexNr", SqlTypes.Int);
        /// <summary>
        /// SortOrderID exists only on the restore command, and EditDate and EditUser only on the
        /// remove command; the count command takes none of the three.
        /// </summary>
        internal readonly Param SortOrderID = new Param("SortOrderID", SqlTypes.Int);
        internal readonly Param EditDate = new Param("EditDate", SqlTypes.DateTime);
        internal readonly Param EditUser = new Param("EditUser", SqlTypes.BigInt);

        #endregion
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        protected override void InitializeTableName()
        {
            // Name of the underlying table; the three stored procedures below carry the same
            // prefix.
            _tableName = "PIZB1200_Student";
        }
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        protected override void InitializeProperties()
        {
			// Registers 31 columns, each with both name arguments equal. UserID, Email, ClassID,
			// Forename and Surename are the only ones given a third argument of true.
			this.Add(new LongProperty("UserID", "UserID", true));
			this.Add(new StringProperty("Email", "Email", true));
			this.Add(new IntProperty("IndexNr", "IndexNr"));
			this.Add(new LongProperty("ClassID", "ClassID", true));
			this.Add(new StringProperty("Forename", "Forename", true));
			this.Add(new StringProperty("Surename", "Surename", true));
			this.Add(new BoolProperty("Sex", "Sex"));
			this.Add(new LongProperty("CurrentAdvancedLevelID", "CurrentAdvancedLevelID"));
			this.Add(new LongProperty("CurrentEvaluationSheetID", "CurrentEvaluationSheetID"));
			this.Add(new IntProperty("CompetencePointsByWeight", "CompetencePointsByWeight"));
			this.Add(new IntProperty("CompetenceMaxPoints", "CompetenceMaxPoints"));
			this.Add(new LongProperty("CompetenceEvaluationSheetID", "CompetenceEvaluationSheetID"));
			this.Add(new IntProperty("CaseStudyPoints", "CaseStudyPoints"));
			this.Add(new IntProperty("CaseStudyMaxPoints", "CaseStudyMaxPoints"));
			this.Add(new IntProperty("AdvancedTestStartPoints", "AdvancedTestStartPoints"));
			this.Add(new IntProperty("AdvancedTestStartMaxPoints", "AdvancedTestStartMaxPoints"));
			this.Add(new LongProperty("AdvancedTestStartEvaluationSheetID", "AdvancedTestStartEvaluationSheetID"));
			this.Add(new IntProperty("AdvancedTestEndPoints", "AdvancedTestEndPoints"));
			this.Add(new IntProperty("AdvancedTestEndMaxPoints", "AdvancedTestEndMaxPoints"));
			this.Add(new LongProperty("AdvancedTestEndEvaluationSheetID", "AdvancedTestEndEvaluationSheetID"));
			this.Add(new IntProperty("KnowledgeTestStartPoints", "KnowledgeTestStartPoints"));
			this.Add(new IntProperty("KnowledgeTestStartMaxPoints", "KnowledgeTestStartMaxPoints"));
			this.Add(new LongProperty("KnowledgeTestStartAdvancedLevelID", "KnowledgeTestStartAdvancedLevelID"));
			this.Add(new IntProperty("KnowledgeTestEndPoints", "KnowledgeTestEndPoints"));
			this.Add(new IntProperty("KnowledgeTestEndMaxPoints", "KnowledgeTestEndMaxPoints"));
			this.Add(new LongProperty("KnowledgeTestEndAdvancedLevelID", "KnowledgeTestEndAdvancedLevelID"));
			this.Add(new DecimalProperty("Salary", "Salary"));
			this.Add(new DecimalProperty("GameCash", "GameCash"));
			this.Add(new IntProperty("ResetCount", "ResetCount"));
			this.Add(new IntProperty("CompetencePartDone", "CompetencePartDone"));
			this.Add(new IntProperty("Flags", "Flags"));
			
        }
        
        #region DoGetCommand
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        public enum Commands : int
		{
            /// <summary>
            /// Callers pass these values to DoGetCommand. Restore, Count and Remove are aliases
            /// with the same values, so either name reaches the same case, and only one of each
            /// pair can appear as a switch label. A value also handled by the base would never
            /// reach the base, because the switch here answers it first.
            /// </summary>
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12,

            // The names the data access uses.
            Restore = RestoreBySearch, Count = CountBySearch, Remove = RemoveBySearch
			
		}
        /// <summary>
        /// Each call returns a newly constructed command, so no command object is shared between
        /// calls; any other id goes to the base implementation.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((CommandID))
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();
                case (int)Commands.RemoveBySearch:
                    return new Command_RemoveBySearch();
            }
            return base.DoGetCommand(CommandID);
        }
        
        #endregion
        
        #region Inner class for return generated command for T-SQL procedure
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        private class Command_RestoreBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student>
        {
            /// <summary>
            /// Passing Student.DBD ties the command to this table definition and reads the shared
            /// instance, creating it if no one has read it yet.
            /// </summary>
            public Command_RestoreBySearch() : base(Student.DBD, CommandType.StoredProcedure)
            {
                
            }
            /// <summary>
            /// Seven filters in this order; SortOrderID is the one that neither count nor remove
            /// takes.
            /// </summary>
            protected override void InitializeParametrs()
            {
                this.Add(new Param("UserID", SqlTypes.BigInt));
                this.Add(new Param("ClassID", SqlTypes.BigInt));
                this.Add(new Param("SchoolID", SqlTypes.BigInt));
                this.Add(new Param("SchoolYearID", SqlTypes.BigInt));
                this.Add(new Param("InstructorID", SqlTypes.BigInt));
                this.Add(new Param("IndexNr", SqlTypes.Int));
                this.Add(new Param("SortOrderID", SqlTypes.Int));
                
            }
            protected override void InitializeCommandText()
            {
                this._commandText = "PIZB1200_Student_RestoreBySearch";
            }
        }
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        private class Command_CountBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student>
        {
            public Command_CountBySearch() : base(Student.DBD, CommandType.StoredProcedure)
            {
                
            }
            protected override void InitializeParametrs()
            {
                this.Add(new Param("UserID", SqlTypes.BigInt));
                this.Add(new Param("ClassID", SqlTypes.BigInt));
                this.Add(new Param("SchoolID", SqlTypes.BigInt));
                this.Add(new Param("SchoolYearID", SqlTypes.BigInt));
                this.Add(new Param("InstructorID", SqlTypes.BigInt));
                this.Add(new Param("IndexNr", SqlTypes.Int));
                // Int parameter with output direction and no initial value; the procedure's result
                // is expected back through it rather than as an input.
                this.Add(new Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
                
            }
            protected override void InitializeCommandText()
            {
                this._commandText = "PIZB1200_Student_CountBySearch";
            }
        }
        
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDBD_v1.vm
        ///</summary>
        private class Command_RemoveBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student>
        {
            public Command_RemoveBySearch() : base(Student.DBD, CommandType.StoredProcedure)
            {
                
            }
            /// <summary>
            /// Same six filters as the count command plus EditDate and EditUser, which only removal
            /// takes.
            /// </summary>
            protected override void InitializeParametrs()
            {
                this.Add(new Param("UserID", SqlTypes.BigInt));
                this.Add(new Param("ClassID", SqlTypes.BigInt));
                this.Add(new Param("SchoolID", SqlTypes.BigInt));
                this.Add(new Param("SchoolYearID", SqlTypes.BigInt));
                this.Add(new Param("InstructorID", SqlTypes.BigInt));
                this.Add(new Param("IndexNr", SqlTypes.Int));
                this.Add(new Param("EditDate", SqlTypes.DateTime));
                this.Add(new Param("EditUser", SqlTypes.BigInt));
                
            }
            protected override void InitializeCommandText()
            {
                this._commandText = "PIZB1200_Student_RemoveBySearch";
            }
        }

        #endregion
    }
}
