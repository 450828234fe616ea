/*
 * Describes the PIWA310_Categorization table and three stored procedures that share one filter:
 * one reads the matching rows, one counts them and one removes them. DBD builds one shared
 * instance on first use. DoGetCommand maps Commands IDs 10 to 12 to a new command object and
 * passes any other ID to the base table. System.Data is imported for ParameterDirection, and the
 * CommandType alias makes that name refer to the Gemini type instead of the System.Data one.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

using LORLARIA.WA.N310.StaticPage.BL.BO;
using System.Data;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.WA.N310.StaticPage.BL.DBD {
	internal class Categorization : BaseTable<BO.Categorization> {
		private static Categorization _factory = null;
		public static Categorization DBD {
			get {
				if (_factory == null) {
					_factory = new Categorization();
				}
				return _factory;
			}
		}

		protected override void InitializeTableName() {
			_tableName = "PIWA310_Categorization";
		}
		/// <summary>
		/// Five columns, each with matching property and column names. ParentID is a long, while
		/// TypeID, EnumID and Flags are ints.
		/// </summary>
		protected override void InitializeProperties() {
			Add(new IntProperty("TypeID", "TypeID"));
			Add(new IntProperty("EnumID", "EnumID"));
			Add(new StringProperty("Value", "Value"));
			Add(new LongProperty("ParentID", "ParentID"));
			Add(new IntProperty("Flags", "Flags"));
		}

		public enum Commands {
			RestoreBySearch = 10,
			CountBySearch = 11,
			RemoveBySearch = 12
		}

		protected override ICommand DoGetCommand(int CommandID) {
			switch ((Commands)CommandID) {
				case Commands.CountBySearch:
					return new Command_CountBySearch();
				case Commands.RemoveBySearch:
					return new Command_RemoveBySearch();
				case Commands.RestoreBySearch:
					return new Command_RestoreBySearch();
				default:
					return base.DoGetCommand(CommandID);
			}
		}
		private class Command_RestoreBySearch : BaseCommand<BO.Categorization> {
			public Command_RestoreBySearch()
				: base(Categorization.DBD, CommandType.StoredProcedure) {
			}
			/// <summary>
			/// The shared filter set: EnumID, TypeID, ParentID and Value. It is repeated with the
			/// same names and types in all three commands.
			/// </summary>
			protected override void InitializeParametrs() {
				Add(new Param("EnumID", SqlTypes.Int));
				Add(new Param("TypeID", SqlTypes.Int));
				Add(new Param("ParentID", SqlTypes.Long));
				Add(new Param("Value", SqlTypes.String));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA310_Categorization_RestoreBySearch";
			}
		}
		private class Command_RemoveBySearch : BaseCommand<BO.Categorization> {
			public Command_RemoveBySearch()
				: base(Categorization.DBD, CommandType.StoredProcedure) {
			}
			/// <summary>
			/// Takes the four search filters plus EditDate and EditUser, which the search and count
			/// commands do not declare.
			/// </summary>
			protected override void InitializeParametrs() {
				Add(new Param("EnumID", SqlTypes.Int));
				Add(new Param("TypeID", SqlTypes.Int));
				Add(new Param("ParentID", SqlTypes.Long));
				Add(new Param("Value", SqlTypes.String));
				Add(new Param("EditDate", SqlTypes.DateTime));
				Add(new Param("EditUser", SqlTypes.Long));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA310_Categorization_RemoveBySearch";
			}
		}
		private class Command_CountBySearch : BaseCommand<BO.Categorization> {
			public Command_CountBySearch()
				: base(Categorization.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("EnumID", SqlTypes.Int));
				Add(new Param("TypeID", SqlTypes.Int));
				Add(new Param("ParentID", SqlTypes.Long));
				Add(new Param("Value", SqlTypes.String));
				// Declared with ParameterDirection.Output, a null starting value and type long.
				// Unlike the other two commands, this one carries a value back in a parameter.
				Add(new Param("Result", null, SqlTypes.Long, ParameterDirection.Output));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA310_Categorization_CountBySearch";
			}
		}
	}
}
