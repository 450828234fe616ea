/*
 * Defines how the advanced level statistics view maps to business objects. It names the source
 * table and two columns, Name (string) and Count (integer), and adds command 20. That command
 * calls a table function with class, student, competence and competence part parameters. The
 * single definition instance is created on first use through DBD, and the command binds back to
 * it.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using System.Data;
using CommandType = Gemini.Core.BL.DBD.CommandType;
using Gemini.Core.BL.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    internal class StatisticAdvancedLevel : BaseTable<BO.View.StatisticAdvancedLevel>
    {
        private static StatisticAdvancedLevel _factory;

        /// <summary>
        /// Creates the instance on the first read and returns that same instance on every later
        /// read.
        /// </summary>
        public static StatisticAdvancedLevel DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new StatisticAdvancedLevel();
                }
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_AdvancedLevelStatisticView";
        }

        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name"));
            Add(new IntProperty("Count", "Count"));
        }

        public enum Commands
        {
            RestoreBySearch = 20
        }

        /// <summary>
        /// Only ID 20 is handled here. Every other command ID goes to the base table definition.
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

        class Command_RestoreBySearch : BaseCommand<BO.View.StatisticAdvancedLevel>
        {
            public Command_RestoreBySearch()
                : base(StatisticAdvancedLevel.DBD, CommandType.TableFunction)
            {
            }

            protected override void InitializeParametrs()
            {
                // Each parameter is a Variant, so a null or any typed value can be supplied for
                // every filter.
                Add(new Param("ClassID", Gemini.Core.BL.DAL.SqlTypes.Variant));
                Add(new Param("StudentID", Gemini.Core.BL.DAL.SqlTypes.Variant));
                Add(new Param("CompetenceID", Gemini.Core.BL.DAL.SqlTypes.Variant));
                Add(new Param("CompetencePartID", Gemini.Core.BL.DAL.SqlTypes.Variant));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_AdvancedLevelStatisticView_RestoreBySearch";
            }
        }
    }
}
