/*
 * Defines how the competence part statistics view maps to business objects. It names the table and
 * registers its columns: name, abbreviation, competence ID, competence points (plain, weighted and
 * maximum), case study points and maximum, salary, and reset count. Command 10 calls a table
 * function filtered by class, student and competence. A single lazily created instance is shared
 * through DBD, and the command binds back to it.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using System.Data;
using CommandType = Gemini.Core.BL.DBD.CommandType;
using Gemini.Core.BL.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    internal class StatisticCompetencePart : BaseTable<BO.View.StatisticCompetencePart>
    {
        private static StatisticCompetencePart _factory;

        /// <summary>
        /// Creates the instance on the first read and returns the same one afterwards, so every
        /// command built here shares one column layout.
        /// </summary>
        public static StatisticCompetencePart DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new StatisticCompetencePart();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_CompetencePartStatisticView";
        }

        protected override void InitializeProperties()
        {
            // Name is the only column registered with an extra true argument. The other nine
            // columns use the two-argument form.
            Add(new StringProperty("Name", "Name", true));
            Add(new StringProperty("Abbreviation", "Abbreviation"));
            Add(new LongProperty("CompetenceID", "CompetenceID"));
            Add(new IntProperty("CompetencePoints", "CompetencePoints"));
            Add(new IntProperty("CompetencePointsByWeight", "CompetencePointsByWeight"));
            Add(new IntProperty("CompetenceMaxPoints", "CompetenceMaxPoints"));
            Add(new IntProperty("CaseStudyPoints", "CaseStudyPoints"));
            Add(new IntProperty("CaseStudyMaxPoints", "CaseStudyMaxPoints"));
            Add(new DecimalProperty("Salary", "Salary"));
            Add(new IntProperty("ResetCount", "ResetCount"));
        }

        public enum Commands
        {
            RestoreBySearch = 10
        }

        /// <summary>
        /// ID 10 builds the restore command. Any other ID falls through to the base table
        /// definition.
        /// </summary>
        protected override ICommand DoGetCommand(Int32 CommandID)
        {
            switch (CommandID)
            {
                case (Int32)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
            }
            return base.DoGetCommand(CommandID);
        }

        class Command_RestoreBySearch : BaseCommand<BO.View.StatisticCompetencePart>
        {
            public Command_RestoreBySearch()
                : base(StatisticCompetencePart.DBD, CommandType.TableFunction)
            {
            }

            protected override void InitializeParametrs()
            {
                // Unlike the advanced level command, this one takes no competence part filter,
                // only class, student and competence.
                Add(new Param("ClassID", Gemini.Core.BL.DAL.SqlTypes.Variant));
                Add(new Param("StudentID", Gemini.Core.BL.DAL.SqlTypes.Variant));
                Add(new Param("CompetenceID", Gemini.Core.BL.DAL.SqlTypes.Variant));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_CompetencePartStatisticView_RestoreBySearch";
            }
        }
    }
}
