/*
 * Describes the database side of a student's competence record for the base table layer: the table
 * name, the typed columns and three stored-procedure commands. The base class asks `DoGetCommand`
 * for a command by numeric ID. The three search IDs map to private command classes, and any other
 * ID goes to the base implementation. Each command class binds itself to the shared `DBD` instance
 * and declares its parameters and procedure name through overridden initializers.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Student_Competence_BO = LORLARIA.ZB.N1200.ELearning.BL.BO.Student_Competence;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    internal class Student_Competence : BaseTable<Student_Competence_BO>
    {
        /// <summary>
        /// The numeric values are the IDs that callers cast and pass to the base layer, so changing
        /// one breaks every caller that uses the old number.
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
            CountBySearch = 11,
            RemoveBySearch = 12,
        }

        private static Student_Competence _factory;
        /// <summary>
        /// Created on first access and then reused, so the table definition and every command built
        /// from it refer to the same instance.
        /// </summary>
        public static Student_Competence DBD { get { if (_factory == null) _factory = new Student_Competence(); return _factory; } }

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_Student_Competence";
        }

        /// <summary>
        /// Each property uses the same string for its property name and its column name, so
        /// renaming one here means renaming the matching column.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("StudentID", "StudentID"));
            Add(new LongProperty("CompetenceID", "CompetenceID"));
            Add(new IntProperty("CompetencePointsByWeight", "CompetencePointsByWeight"));
            Add(new IntProperty("CompetenceMaxPoints", "CompetenceMaxPoints"));
            Add(new LongProperty("CompetenceEvaluationSheetID", "CompetenceEvaluationSheetID"));
            Add(new IntProperty("CaseStudyPoints", "CaseStudyPoints"));
            Add(new IntProperty("CaseStudyMaxPoints", "CaseStudyMaxPoints"));
            Add(new DecimalProperty("Salary", "Salary"));
            Add(new BoolProperty("IsStarted", "IsStarted"));
            Add(new BoolProperty("IsEnded", "IsEnded"));
            Add(new IntProperty("Flags", "Flags"));
            Add(new IntProperty("ResetCount", "ResetCount"));            
            Add(new IntProperty("CompetencePartDone", "CompetencePartDone"));

        }

        /// <summary>
        /// Unknown IDs fall through to `base.DoGetCommand`, so this switch only adds commands on
        /// top of whatever the base table already provides.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();

                case (int)Commands.CountBySearch:
                    return new Command_CountBySearch();

                case (int)Commands.RemoveBySearch:
                    return new Command_RemoveBySearch();

                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        private class Command_RestoreBySearch : BaseCommand<Student_Competence_BO>
        {
            public Command_RestoreBySearch()
                : base(Student_Competence.DBD, CommandType.StoredProcedure)
            { }

            /// <summary>
            /// Filters only on student and competence. `IsStarted` and `IsEnded` exist as columns
            /// but are not search parameters for this command.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("StudentID", SqlTypes.BigInt));
                Add(new Param("CompetenceID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Student_Competence_RestoreBySearch";
            }
        }

        private class Command_CountBySearch : BaseCommand<Student_Competence_BO>
        {
            public Command_CountBySearch()
                : base(Student_Competence.DBD, CommandType.StoredProcedure)
            { }

            protected override void InitializeParametrs()
            {
                Add(new Param("StudentID", SqlTypes.BigInt));
                Add(new Param("CompetenceID", SqlTypes.BigInt));
                // Output parameter that the stored procedure fills with the count, and callers
                // read it back by the name `Result` after execution.
                Add(new Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Student_Competence_CountBySearch";
            }
        }

        private class Command_RemoveBySearch : BaseCommand<Student_Competence_BO>
        {
            public Command_RemoveBySearch()
                : base(Student_Competence.DBD, CommandType.StoredProcedure)
            { }

            protected override void InitializeParametrs()
            {
                // Besides the two keys, removal passes `EditDate` and `EditUser`, so the caller
                // must supply both values along with the filter.
                Add(new Param("StudentID", SqlTypes.BigInt));
                Add(new Param("CompetenceID", SqlTypes.BigInt));
                Add(new Param("EditDate", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Student_Competence_RemoveBySearch";
            }
        }


    }



}
