/*
 * Maps the student statistics database view to its business object and supplies its one custom
 * command. A single shared mapping instance is created on the first read of DBD. The mapping names
 * the view and lists its columns with their types. For command ID 10 it hands out a stored
 * procedure command filtered by student, class and instructor; every other ID goes to the base
 * class. The column names and parameter names here must match the database objects they refer to.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;

using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using System.Data;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    /// <summary>
    /// Objekt mapování "tabulky" z databáze
    /// </summary>
    internal class StatisticStudent : BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticStudent>
    {
        #region SingleTone

        /// <summary>
        /// Privátní statická instance objektu DBD
        /// </summary>
        private static StatisticStudent _factory;

        /// <summary>
        /// Jediná instance objektu DBD
        /// </summary>
        public static StatisticStudent DBD
        {
            // Lazily creates the instance on the first read; later reads return the same object.
            get
            {
                // Pokud mám něco do DBD umístit
                if (_factory == null)
                {
                    _factory = new StatisticStudent();
                }
                // Vracím hodnotu DBD
                return _factory;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Inicialiyace názvu databázové tabulky
        /// </summary>
        protected override void InitializeTableName()
        {
            // Rows are read from this view name.
            _tableName = "PIZB1200_StudentStatisticView";
        }
        /// <summary>
        /// Inicializace seznamu vlastností businesslogiky
        /// </summary>
        protected override void InitializeProperties()
        {
            // Each property pairs a business object name with a column name. Here both names are
            // identical, so a renamed view column must be renamed here too.
            Add(new LongProperty("ClassID", "ClassID"));
            Add(new StringProperty("Forename", "Forename"));
            Add(new StringProperty("Surename", "Surename"));
            Add(new StringProperty("ClassName", "ClassName"));
            // Score columns come in pairs of earned points and their maximum, for example
            // CompetencePointsByWeight with CompetenceMaxPoints.
            Add(new IntProperty("CompetencePointsByWeight", "CompetencePointsByWeight"));
            Add(new IntProperty("CompetenceMaxPoints", "CompetenceMaxPoints"));
            Add(new IntProperty("CaseStudyPoints", "CaseStudyPoints"));
            Add(new IntProperty("CaseStudyMaxPoints", "CaseStudyMaxPoints"));
            Add(new IntProperty("AdvancedTestStartPoints", "AdvancedTestStartPoints"));
            Add(new IntProperty("AdvancedTestStartMaxPoints", "AdvancedTestStartMaxPoints"));
            Add(new IntProperty("AdvancedTestEndPoints", "AdvancedTestEndPoints"));
            Add(new IntProperty("AdvancedTestEndMaxPoints", "AdvancedTestEndMaxPoints"));
            Add(new IntProperty("KnowledgeTestStartPoints", "KnowledgeTestStartPoints"));
            Add(new IntProperty("KnowledgeTestStartMaxPoints", "KnowledgeTestStartMaxPoints"));
            Add(new IntProperty("KnowledgeTestEndPoints", "KnowledgeTestEndPoints"));
            Add(new IntProperty("KnowledgeTestEndMaxPoints", "KnowledgeTestEndMaxPoints"));
            // Salary and GameCash are mapped as decimals, unlike the integer point and count
            // columns.
            Add(new DecimalProperty("Salary", "Salary"));
            Add(new DecimalProperty("GameCash", "GameCash"));
            Add(new IntProperty("ResetCount", "ResetCount"));
            Add(new IntProperty("CompetencePartDone", "CompetencePartDone"));
        }
        /// <summary>
        /// Událost při získávání instance konkrétního příkazu
        /// </summary>
        /// <param name="CommandID">ID příkazu</param>
        /// <returns>Vrací objekt příkazu</returns>
        protected override ICommand DoGetCommand(int CommandID)
        {
            // Only ID 10 is handled here; any other command ID is resolved by the base
            // implementation.
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }
        #endregion
        #region Enums

        /// <summary>
        /// Seznam dostupných příkazů
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// DoGetCommand matches this value. Changing it changes the ID that callers must pass
            /// to get the search command.
            /// </summary>
            RestoreBySearch = 10
        }

        #endregion
        /// <summary>
        /// Příkazy, které vracejí výsledek a neobsahují objekt "tabulky" z databáze
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.View.StatisticStudent>
        {
            #region Constructors

            /// <summary>
            /// Konstruktor mohutnosti 0
            /// </summary>
            public Command_RestoreBySearch() : base(DBD, CommandType.StoredProcedure) { }

            #endregion
            #region Methods

            /// <summary>
            /// Iniciaizace parametrů
            /// </summary>
            protected override void InitializeParametrs()
            {
                // All three filters are BigInt input parameters. Their names must match the
                // parameters of the stored procedure.
                Add(new Param("StudentID", SqlTypes.BigInt));
                Add(new Param("ClassID", SqlTypes.BigInt));
                Add(new Param("InstructorID", SqlTypes.BigInt));
            }
            /// <summary>
            /// Inicializace textu konkrétního příkazu
            /// </summary>
            protected override void InitializeCommandText()
            {
                // The constructor sets CommandType.StoredProcedure, so this text is run as the
                // name of a stored procedure.
                _commandText = "PIZB1200_StudentStatisticView_RestoreBySearch";
            }
            #endregion 
        }
    }
}
