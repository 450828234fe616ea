/*
 * Describes the PIWA300_WebPageTranslation table and the stored procedures that read it. The DBD
 * property creates one shared instance on first use and keeps returning it. DAL code casts a
 * Commands value to an int, DoGetCommand maps that int back to a private command class, and the
 * caller sets the command's named parameters before it runs. The seven lookups cover every mix of
 * WebPageID, WebPageTranslationID and ISO639_3: each key alone, each pair, and all three together.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD {
	internal class WebPageTranslation : BaseTable<BO.WebPageTranslation> {
		/// <summary>
		/// Backing field for DBD. It stays null until DBD is first read.
		/// </summary>
		private static WebPageTranslation _factory = null;
		public static WebPageTranslation DBD {
			get {
				if (_factory == null) {
					_factory = new WebPageTranslation();
				}
				return _factory;
			}
		}

		protected override void InitializeTableName() {
			_tableName = "PIWA300_WebPageTranslation";
		}
		/// <summary>
		/// Three columns, each with the same property and column name. ISO639_3 is a string column
		/// for an ISO 639-3 three-letter language code, and both IDs are longs.
		/// </summary>
		protected override void InitializeProperties() {
			Add(new LongProperty("WebPageID", "WebPageID"));
			Add(new StringProperty("ISO639_3", "ISO639_3"));
			Add(new LongProperty("WebPageTranslationID", "WebPageTranslationID"));
		}

		/// <summary>
		/// Values 10 to 16 are what callers pass as ints, so changing a number changes which
		/// command an existing call receives.
		/// </summary>
		public enum Commands {
			RestoreByWebPageId = 10,
			RestoreByWebPageIdISO639_3 = 11,
			RestoreByWebPageTranslationID = 12,
			RestoreByWebPageTranslationIDISO639_3 = 13,
			RestoreByWebPageIDWebPageTranslationID = 14,
			RestoreByWebPageIDWebPageTranslationIDISO639_3 = 15,
			RestoreByISO639_3 = 16
		}

		/// <summary>
		/// Casts the ID to Commands and builds a new command on each call. For example, 16 gives
		/// Command_RestoreByISO639_3, and any ID outside 10 to 16 goes to the base table's
		/// DoGetCommand.
		/// </summary>
		protected override ICommand DoGetCommand(int CommandID) {
			switch ((Commands)CommandID) {
				case Commands.RestoreByWebPageId:
					return new Command_RestoreByWebPageId();
				case Commands.RestoreByWebPageIdISO639_3:
					return new Command_RestoreByWebPageIdISO639_3();
				case Commands.RestoreByWebPageIDWebPageTranslationID:
					return new Command_RestoreByWebPageIDWebPageTranslationID();
				case Commands.RestoreByWebPageIDWebPageTranslationIDISO639_3:
					return new Command_RestoreByWebPageIDWebPageTranslationIDISO639_3();
				case Commands.RestoreByWebPageTranslationID:
					return new Command_RestoreByWebPageTranslationID();
				case Commands.RestoreByWebPageTranslationIDISO639_3:
					return new Command_RestoreByWebPageTranslationIDISO639_3();
				case Commands.RestoreByISO639_3:
					return new Command_RestoreByISO639_3();
				default:   
					return base.DoGetCommand(CommandID);
			}   
		}
		/// <summary>
		/// Each command class names one stored procedure and the parameters it takes. Its base
		/// command is bound to the shared WebPageTranslation.DBD instance.
		/// </summary>
		private class Command_RestoreByWebPageId : BaseCommand<BO.WebPageTranslation> {
			public Command_RestoreByWebPageId()
				: base(WebPageTranslation.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("WebPageID", SqlTypes.Long));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPageTranslation_RestoreByWebPageId";
			}
		}
		private class Command_RestoreByWebPageIdISO639_3 : BaseCommand<BO.WebPageTranslation> {
			public Command_RestoreByWebPageIdISO639_3()
				: base(WebPageTranslation.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("WebPageID", SqlTypes.Long));
				Add(new Param("ISO639_3", SqlTypes.String));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPageTranslation_RestoreByWebPageIdISO639_3";
			}
		}
		/// <summary>
		/// Single-key lookup by WebPageTranslationID, typed as SqlTypes.Long to match the column
		/// declared in InitializeProperties.
		/// </summary>
		private class Command_RestoreByWebPageTranslationID : BaseCommand<BO.WebPageTranslation> {
			public Command_RestoreByWebPageTranslationID()
				: base(WebPageTranslation.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("WebPageTranslationID", SqlTypes.Long));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPageTranslation_RestoreByWebPageTranslationID";
			}
		}
		private class Command_RestoreByWebPageTranslationIDISO639_3 : BaseCommand<BO.WebPageTranslation> {
			public Command_RestoreByWebPageTranslationIDISO639_3()
				: base(WebPageTranslation.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("WebPageTranslationID", SqlTypes.Long));
				Add(new Param("ISO639_3", SqlTypes.String));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPageTranslation_RestoreByWebPageTranslationIDISO639_3";
			}
		}
		private class Command_RestoreByWebPageIDWebPageTranslationID : BaseCommand<BO.WebPageTranslation> {
			public Command_RestoreByWebPageIDWebPageTranslationID()
				: base(WebPageTranslation.DBD, CommandType.StoredProcedure) {
			}
			/// <summary>
			/// Declares WebPageTranslationID first and then WebPageID. The three-key command below
			/// keeps the same order and adds ISO639_3 last.
			/// </summary>
			protected override void InitializeParametrs() {
				Add(new Param("WebPageTranslationID", SqlTypes.Long));
				Add(new Param("WebPageID", SqlTypes.Long));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPageTranslation_RestoreByWebPageIDWebPageTranslationID";
			}
		}
		private class Command_RestoreByWebPageIDWebPageTranslationIDISO639_3 : BaseCommand<BO.WebPageTranslation> {
			public Command_RestoreByWebPageIDWebPageTranslationIDISO639_3()
				: base(WebPageTranslation.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("WebPageTranslationID", SqlTypes.Long));
				Add(new Param("WebPageID", SqlTypes.Long));
				Add(new Param("ISO639_3", SqlTypes.String));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPageTranslation_RestoreByWebPageIDWebPageTranslationIDISO639_3";
			}
		}
		/// <summary>
		/// Lookup by language code alone, with no page or translation ID.
		/// </summary>
		private class Command_RestoreByISO639_3 : BaseCommand<BO.WebPageTranslation> {
			public Command_RestoreByISO639_3()
				: base(WebPageTranslation.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("ISO639_3", SqlTypes.String));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPageTranslation_RestoreByISO639_3";
			}
		}
	}
}
