/*
 * Describes the unit view table for data access: its table name, its columns and a
 * stored-procedure command that restores units by search. A single shared descriptor is reached
 * through DBD. DoGetCommand maps command id 10 to that command and falls back to the base for any
 * other id.
 */
using System;
using System.Data;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;

using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;

using CommandType = Gemini.Core.BL.DBD.CommandType;
using Param = Gemini.Core.BL.DBD.Param;
using SqlTypes = Gemini.Core.BL.DAL.SqlTypes;


namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
	public class Unit : BaseTable<BO.View.Unit>
	{
		private static Unit _factory;

		/// <summary>
		/// Creates the descriptor on the first read and returns the same instance after that, so
		/// the commands built from it share it.
		/// </summary>
		public static Unit DBD
		{
			get
			{
				if (_factory == null)
					_factory = new Unit();
				return _factory;
			}
		}

		protected override void InitializeTableName()
		{
			_tableName = "PIZB1200_UnitView";
		}

		/// <summary>
		/// Each Add pairs a property name with a column name, and here the two are always
		/// identical.
		/// </summary>
		protected override void InitializeProperties()
		{
			Add(new StringProperty("Title", "Title"));
			Add(new StringProperty("ISO639_3", "ISO639_3"));
			Add(new LongProperty("BranchID", "BranchID"));
			Add(new LongProperty("SubjectID", "SubjectID"));
			Add(new LongProperty("DifficultyID", "DifficultyID"));
			Add(new BoolProperty("IsActive", "IsActive"));
			Add(new BoolProperty("IsStatistic", "IsStatistic"));
			Add(new IntProperty("Flags", "Flags"));
			Add(new IntProperty("ExerciseTotal", "ExerciseTotal"));
			Add(new IntProperty("ExerciseDone", "ExerciseDone"));
			Add(new IntProperty("ExerciseMaxPointDone", "ExerciseMaxPointDone"));
		}

		protected override ICommand DoGetCommand(int CommandID)
		{
			switch ((Commands)CommandID)
			{
				case Commands.RestoreBySearch: { return new Command_RestoreBySearch(); }
				default: { break; }
			}
			return base.DoGetCommand(CommandID);
		}

		public enum Commands
		{
			RestoreBySearch = 10,

			// The name the data access uses.
			Restore = RestoreBySearch
		}

		private class Command_RestoreBySearch : BaseCommand<BO.View.Unit>
		{
			/// <summary>
			/// Binds the command to the shared descriptor and runs it as a stored procedure instead
			/// of inline text.
			/// </summary>
			public Command_RestoreBySearch() : base(Unit.DBD, CommandType.StoredProcedure) { }

			protected override void InitializeParametrs()
			{
				// The parameters are declared by name and SQL type, and callers set their values
				// using these same names.
				Add(new Param("UserID", SqlTypes.Int64));
				Add(new Param("ContextObjectID", SqlTypes.Int64));
				Add(new Param("CourseID", SqlTypes.Int64));
				Add(new Param("ExerciseDifficultyID", SqlTypes.Int64));
			}

			protected override void InitializeCommandText()
			{
				_commandText = "PIZB1200_UnitView_RestoreBySearch";
			}
		}
	}
}
