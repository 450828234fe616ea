/*
 * Maps rows of the competence statistics view onto StatisticCompetence business objects and offers
 * one search command. The DBD singleton is passed to the command's base constructor, which ties
 * the command to this mapping. DoGetCommand turns command ID 10 into that procedure command and
 * hands every other ID to the base table. The property list sets which view columns fill each row.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
	/// <summary>
	/// Per-competence statistics view; each row carries points with their maxima for percentage
	/// work.
	/// </summary>
	internal class StatisticCompetence : BaseTable<global::LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticCompetence>
    {
        #region Singleton

        private static StatisticCompetence _factory;
        /// <summary>
        /// Builds the instance on the first read and returns that same object on every later read.
        /// The command constructor below also reads it.
        /// </summary>
        public static StatisticCompetence DBD { get { return _factory == null ? (_factory = new StatisticCompetence()) : _factory; } }

        #endregion
        #region Initialize

        protected override void InitializeTableName()
        {
            // This has to name the view in the database, and the properties below read its columns
            // by name.
            _tableName = "PIZB1200_CompetenceStatisticView";
        }
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name", true));
            Add(new StringProperty("Abbreviation", "Abbreviation"));
            // Pairs with CompetenceMaxPoints; with PointPercent they give a value of at most 100.
            Add(new IntProperty("CompetencePointsByWeight", "CompetencePointsByWeight"));
            Add(new IntProperty("CompetenceMaxPoints", "CompetenceMaxPoints"));
            // Case-study pair, computed separately from the weighted competence points.
            Add(new IntProperty("CaseStudyPoints", "CaseStudyPoints"));
            Add(new IntProperty("CaseStudyMaxPoints", "CaseStudyMaxPoints"));
            Add(new DecimalProperty("Salary", "Salary"));
            Add(new IntProperty("ResetCount", "ResetCount"));
            Add(new IntProperty("CompetencePartDone", "CompetencePartDone"));
			#region - Include -
			#endregion
        }

        #endregion
        #region Commands

        public enum Commands
		{
			/// <summary>
			/// DoGetCommand compares against the cast value 10, so this enum and the switch have to
			/// change together.
			/// </summary>
			RestoreBySearch = 10
		}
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
		private class Command_RestoreBySearch : BaseCommand<global::LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticCompetence>
		{
			/// <summary>
			/// Passes the singleton, so creating a command also creates the mapping if nothing has
			/// read DBD yet.
			/// </summary>
			public Command_RestoreBySearch()
				: base(DBD, CommandType.StoreProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
                // Any combination may be null; the procedure applies the filter.
                Add(new Param("ClassID", SqlTypes.BigInt));
                Add(new Param("StudentID", SqlTypes.BigInt));
                Add(new Param("CompetenceID", SqlTypes.BigInt));
			}
			protected override void InitializeCommandText()
			{
                // The procedure of this name has to exist in the database, and the three
                // parameters above are handed to it.
                _commandText = "PIZB1200_CompetenceStatisticView_RestoreBySearch";
			}
		}

		#endregion
    }
}
