/*
 * Extends the WebPageManager web page table description with one extra stored procedure that
 * restores top web pages ordered by visits. Its own DBD singleton hides the base one through new.
 * DoGetCommand handles ID 1001 and passes every other ID to the base WebPage, so all base commands
 * stay reachable through this class.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.WA.N315.TopWebPages.BL.DBD {
	internal class WebPage : LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage {
		private static WebPage _factory = null;
		public static new WebPage DBD {
			get {
				if (_factory == null) {
					_factory = new WebPage();
				}
				return _factory;
			}
		}
		public enum ExtendedCommands {
			RestoreWWWValidTopWebPagesOrderByVisitDESC = 1001
		}
		protected override ICommand DoGetCommand(int CommandID) {
			switch ((ExtendedCommands)CommandID) {
				case ExtendedCommands.RestoreWWWValidTopWebPagesOrderByVisitDESC:
					return new Command_RestoreWWWValidTopWebPagesOrderByVisitDESC();
				default:
					return base.DoGetCommand(CommandID);
			}
		}
		/// <summary>
		/// Binds to the base WebPageManager WebPage.DBD instance, not to this class's DBD, and is
		/// typed to the base BO.WebPage. It takes a group, a row limit, a creation date, an
		/// ancestor page, a template and a folder-only switch.
		/// </summary>
		internal class Command_RestoreWWWValidTopWebPagesOrderByVisitDESC : BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> {
			public Command_RestoreWWWValidTopWebPagesOrderByVisitDESC()
				: base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoredProcedure) {
			}
			protected override void InitializeParametrs() {
				Add(new Param("GroupID", SqlTypes.Long));
				Add(new Param("Top", SqlTypes.Int));
				Add(new Param("CreateDate", SqlTypes.DateTime));
				Add(new Param("WebPageAncestorID", SqlTypes.Long));
				Add(new Param("WebPageTemplateID", SqlTypes.Long));
				Add(new Param("IsFolderOnly", SqlTypes.Bool));
			}
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidTopWebPagesOrderByVisitDESC";
			}
		}
	}
}
