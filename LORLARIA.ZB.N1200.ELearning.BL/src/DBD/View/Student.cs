/*
 * Maps PIZB1200_StudentView for the data layer. Each row combines a student's identity, class,
 * current level and sheet ids, scores, money values and the class, school and instructor names.
 * Scores come in groups: competence, case study, advanced test start and end, and knowledge test
 * start and end. Each group has points, a maximum and a linking id, except case study, which has
 * no id. A shared DBD instance is created on first read, and DoGetCommand maps only
 * RestoreBySearch to a stored procedure, leaving every other id to BaseTable.
 */
using System;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    using LORLARIA.FM.N000.Base.BL.DBD;
    using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;


    internal class Student : BaseTable<BO.View.Student>
    {
        public enum Commands
        {
            RestoreBySearch = 10,
        }

        /// <summary>
        /// This is the shared instance behind DBD, created the first time the property is read and
        /// reused by the restore command.
        /// </summary>
        private static Student _factory = null;
        public static Student DBD
        {
            get
            {
                if (_factory == null) _factory = new Student();
                return _factory;
            }
        }

        #region override initialization members

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_StudentView";
        }

        protected override void InitializeProperties()
        {
            // UserID, Email, ClassID, Forename and Surename carry the third true argument. Of
            // these, ClassID, Forename, Surename and Email are also restore parameters, but UserID
            // is not.
            Add(new LongProperty("UserID", "UserID", true));
            Add(new StringProperty("Email", "Email", true));
            Add(new IntProperty("IndexNr", "IndexNr"));
            Add(new LongProperty("ClassID", "ClassID", true));
            Add(new StringProperty("Forename", "Forename", true));
            Add(new StringProperty("Surename", "Surename", true));
            Add(new BoolProperty("Sex", "Sex"));
            Add(new LongProperty("CurrentAdvancedLevelID", "CurrentAdvancedLevelID"));
            Add(new LongProperty("CurrentEvaluationSheetID", "CurrentEvaluationSheetID"));
            // These competence and case study columns share their names with Student_Competence
            // properties. Any percentage needs a null and zero check on the matching maximum.
            Add(new IntProperty("CompetencePointsByWeight", "CompetencePointsByWeight"));
            Add(new IntProperty("CompetenceMaxPoints", "CompetenceMaxPoints"));
            Add(new LongProperty("CompetenceEvaluationSheetID", "CompetenceEvaluationSheetID"));
            Add(new IntProperty("CaseStudyPoints", "CaseStudyPoints"));
            Add(new IntProperty("CaseStudyMaxPoints", "CaseStudyMaxPoints"));
            // The advanced test start and end groups each link to an evaluation sheet id.
            Add(new IntProperty("AdvancedTestStartPoints", "AdvancedTestStartPoints"));
            Add(new IntProperty("AdvancedTestStartMaxPoints", "AdvancedTestStartMaxPoints"));
            Add(new LongProperty("AdvancedTestStartEvaluationSheetID", "AdvancedTestStartEvaluationSheetID"));
            Add(new IntProperty("AdvancedTestEndPoints", "AdvancedTestEndPoints"));
            Add(new IntProperty("AdvancedTestEndMaxPoints", "AdvancedTestEndMaxPoints"));
            Add(new LongProperty("AdvancedTestEndEvaluationSheetID", "AdvancedTestEndEvaluationSheetID"));
            // The knowledge test groups link to an advanced level id instead of an evaluation
            // sheet id.
            Add(new IntProperty("KnowledgeTestStartPoints", "KnowledgeTestStartPoints"));
            Add(new IntProperty("KnowledgeTestStartMaxPoints", "KnowledgeTestStartMaxPoints"));
            Add(new LongProperty("KnowledgeTestStartAdvancedLevelID", "KnowledgeTestStartAdvancedLevelID"));
            Add(new IntProperty("KnowledgeTestEndPoints", "KnowledgeTestEndPoints"));
            Add(new IntProperty("KnowledgeTestEndMaxPoints", "KnowledgeTestEndMaxPoints"));
            Add(new LongProperty("KnowledgeTestEndAdvancedLevelID", "KnowledgeTestEndAdvancedLevelID"));
            // Salary and GameCash are the only decimal columns; every other numeric column is int
            // or long.
            Add(new DecimalProperty("Salary", "Salary"));
            Add(new DecimalProperty("GameCash", "GameCash"));
            Add(new IntProperty("ResetCount", "ResetCount"));
            Add(new IntProperty("CompetencePartDone", "CompetencePartDone"));
            Add(new IntProperty("Flags", "Flags"));
            // SchoolYear is a plain string column here, while the restore filter takes a long
            // SchoolYearID.
            Add(new StringProperty("ClassName", "ClassName"));
            Add(new StringProperty("SchoolName", "SchoolName"));
            Add(new StringProperty("SchoolYear", "SchoolYear"));
            Add(new StringProperty("InstructorForename", "InstructorForename"));
            Add(new StringProperty("InstructorSurename", "InstructorSurename"));
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                // No other custom id exists, so everything except RestoreBySearch reaches the
                // BaseTable handling.
                case (int)Commands.RestoreBySearch: return new Command_RestoreBySearch();

                default: return base.DoGetCommand(CommandID);
            }
        }
        #endregion

        #region Private commands definition
        private class Command_RestoreBySearch : BaseCommand<BO.View.Student>
        {
            /// <summary>
            /// The command binds to the shared DBD definition and is run as a stored procedure.
            /// </summary>
            public Command_RestoreBySearch() : base(Student.DBD, CommandType.Procedure) { }

                protected override void InitializeParametrs()
                {
                    // SchoolID, SchoolYearID and InstructorID are procedure parameters, but none
                    // of them appears in this view's property list.
                    Add(new Param("SchoolID", SqlTypes.Long));
                    Add(new Param("SchoolYearID", SqlTypes.Long));
                    Add(new Param("InstructorID", SqlTypes.Long));
                    Add(new Param("ClassID", SqlTypes.Long));
                    Add(new Param("Forename", SqlTypes.String));
                    Add(new Param("Surename", SqlTypes.String));
                    Add(new Param("Email", SqlTypes.String));
                }

                protected override void InitializeCommandText()
                {
                    _commandText = "PIZB1200_StudentView_RestoreBySearch";
                }
        }
        #endregion
    }
}
