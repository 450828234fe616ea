/*
 * Describes the PIWA300_Domain table and the stored procedures that look up domain rows. The DBD
 * property builds one shared instance on first access, and that instance supplies the table name,
 * the Address, WebSiteID and Flags columns, and a command object for each ID in Commands. DAL code
 * asks for a command by its numeric ID, fills its named parameters and runs it. Every command
 * declared here calls a stored procedure and is typed to BO.Domain.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD {
	internal class Domain : BaseTable<BO.Domain> {
		/// <summary>
		/// Holds the one instance that DBD returns. The private command classes pass it to their
		/// base as their table description.
		/// </summary>
		private static Domain _factory = null;
		public static Domain DBD {
			get {
				if (_factory == null) {
					_factory = new Domain();
				}
				return _factory;
			}
		}

		protected override void InitializeTableName() {
			_tableName = "PIWA300_Domain";
		}
		protected override void InitializeProperties() {
			Add(new StringProperty("Address", "Address", true));
			Add(new LongProperty("WebSiteID", "WebSiteID"));
			Add(new IntProperty("Flags", "Flags"));
		}

		/// <summary>
		/// IDs start at 10. DoGetCommand sends any ID not listed here to the base table: 10 yields
		/// Command_RestoreByAddress, while 3 goes to base.DoGetCommand.
		/// </summary>
		public enum Commands {
			RestoreByAddress = 10,
			RestoreByWebSiteID = 11,
			RestoreByWebPageID = 12,
			RestoreByWebSiteIDAddressLike = 13
		}

		protected override ICommand DoGetCommand(int CommandID) {
			switch ((Commands)CommandID) {
				case Commands.RestoreByAddress:
					return new Command_RestoreByAddress();
				case Commands.RestoreByWebSiteID:
					return new Command_RestoreByWebSiteID();
				case Commands.RestoreByWebPageID:
					return new Command_RestoreByWebPageID();
				case Commands.RestoreByWebSiteIDAddressLike:
					return new Command_RestoreByWebSiteIdAddressLike();
				default:   
					return base.DoGetCommand(CommandID);
			}   
		}

		private class Command_RestoreByWebPageID : BaseCommand<BO.Domain> {
			public Command_RestoreByWebPageID()
				: base(Domain.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("WebPageID", SqlTypes.Long));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_Domain_RestoreByWebPageId";
			}
		}
		private class Command_RestoreByWebSiteID : BaseCommand<BO.Domain> {
			public Command_RestoreByWebSiteID()
				: base(Domain.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("WebSiteID", SqlTypes.Long));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_Domain_RestoreByWebSiteId";
			}
		}
		private class Command_RestoreByAddress : BaseCommand<BO.Domain> {
			public Command_RestoreByAddress()
				: base(Domain.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("Address", SqlTypes.String));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_Domain_RestoreByAddress";
			}
		}
		private class Command_RestoreByWebSiteIdAddressLike : BaseCommand<BO.Domain> {
			public Command_RestoreByWebSiteIdAddressLike()
				: base(Domain.DBD, CommandType.StoredProcedure) {
			}
			/// <summary>
			/// Takes both a site ID and an address. These parameter names are the keys DAL code
			/// uses when it sets Command[...].Value.
			/// </summary>
			protected override void InitializeParametrs() {
				Add(new Param("WebSiteID", SqlTypes.Long));
				Add(new Param("Address", SqlTypes.String));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_Domain_RestoreByWebSiteIdAddressLike";
			}
		}
	}
}
