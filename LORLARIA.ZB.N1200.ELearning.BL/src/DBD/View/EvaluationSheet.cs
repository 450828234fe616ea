/*
 * Describes the PIZB1200_EvaluationSheetView view for BO.View.EvaluationSheet. The lazily created
 * shared instance names the view and lists its seven columns. A single RestoreBySearch command, ID
 * 10, runs the matching stored procedure with ID, ClassID and PointPercent parameters.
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
	internal class EvaluationSheet : BaseTable<global::LORLARIA.ZB.N1200.ELearning.BL.BO.View.EvaluationSheet>
    {
        #region Singleton

        private static EvaluationSheet _factory;
        public static EvaluationSheet DBD { get { return _factory == null ? (_factory = new EvaluationSheet()) : _factory; } }

        #endregion
        #region Initialize

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_EvaluationSheetView";
        }
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name"));
            Add(new StringProperty("Abbreviation", "Abbreviation"));
            Add(new DecimalProperty("Salary", "Salary"));
            Add(new IntProperty("From", "From"));
            Add(new IntProperty("To", "To"));
            Add(new IntProperty("Weight", "Weight"));
            // EvaluationSheetID is a long column, separate from the parameter named ID that the
            // search command uses.
            Add(new LongProperty("EvaluationSheetID", "EvaluationSheetID"));
			#region - Include -
			#endregion
        }

        #endregion
        #region Commands

        public enum Commands
		{
			/// <summary>
			/// The only command ID handled here; any other ID goes to the base DoGetCommand.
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
		private class Command_RestoreBySearch : BaseCommand<global::LORLARIA.ZB.N1200.ELearning.BL.BO.View.EvaluationSheet>
		{
			/// <summary>
			/// Binds the command to the shared DBD instance and marks it as a stored-procedure
			/// call.
			/// </summary>
			public Command_RestoreBySearch()
				: base(DBD, CommandType.StoreProcedure)
			{
			}
			protected override void InitializeParametrs()
			{
				Add(new Param("ID", SqlTypes.BigInt));
				Add(new Param("ClassID", SqlTypes.BigInt));
				// PointPercent is an Int parameter, unlike the two BigInt IDs.
				Add(new Param("PointPercent", SqlTypes.Int));
				#region - Include -
				#endregion
			}
			protected override void InitializeCommandText()
			{
                _commandText = "PIZB1200_EvaluationSheetView_RestoreBySearch";
			}
		}

		#endregion
    }
}
