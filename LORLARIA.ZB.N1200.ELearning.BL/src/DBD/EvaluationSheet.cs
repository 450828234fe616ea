/*
 * Defines the table PIZB1200_EvaluationSheet: its Name, Abbreviation, Salary, From, To and Weight
 * columns and one extra stored-procedure command. The definition is a single instance built on the
 * first read of DBD and reused afterwards. Command id 10 maps to RestoreBySearch, which takes
 * Weight and PointPercent as int parameters; any other id goes to the base class.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    internal class EvaluationSheet : BaseTable<BO.EvaluationSheet>
    {
        #region DBD
        static EvaluationSheet _factory;
        /// <summary>
        /// Created on first access and returned unchanged afterwards; the command below binds
        /// itself to this same instance.
        /// </summary>
        public static EvaluationSheet DBD { get { if (_factory == null) { _factory = new EvaluationSheet(); } return _factory; } }
        #endregion

        protected override void InitializeTableName() { _tableName = "PIZB1200_EvaluationSheet"; }

        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name", true));
            Add(new StringProperty("Abbreviation", "Abbreviation", true));
            Add(new DecimalProperty("Salary", "Salary", true));
            Add(new IntProperty("From", "From"));
            Add(new IntProperty("To", "To"));
            Add(new IntProperty("Weight", "Weight"));
        }

        /// <summary>
        /// Only RestoreBySearch gets its own command here; every other id falls through to
        /// base.DoGetCommand.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch: return new Command_RestoreBySearch();
            }
            return base.DoGetCommand(CommandID);
        }

        class Command_RestoreBySearch : BaseCommand<BO.EvaluationSheet>
        {
            public Command_RestoreBySearch() : base(EvaluationSheet.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("Weight", Gemini.Core.BL.DAL.SqlTypes.Int));
                Add(new Param("PointPercent", Gemini.Core.BL.DAL.SqlTypes.Int));
            }
            protected override void InitializeCommandText() { _commandText = "PIZB1200_EvaluationSheet_RestoreBySearch"; }
        }

        public enum Commands : int
        {
            /// <summary>
            /// TopOne shares the value 10, so asking for it also yields Command_RestoreBySearch.
            /// </summary>
            RestoreBySearch = 10,

            // The name the data access uses.
            TopOne = RestoreBySearch
        }
    }
}
