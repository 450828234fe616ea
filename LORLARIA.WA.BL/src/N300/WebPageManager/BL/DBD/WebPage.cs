/*
 * Maps the PIWA300_WebPage table for the BO.WebPage business object and supplies the
 * stored-procedure commands that read, count and update its rows. One shared WebPage instance,
 * reached through DBD, sets the table name and the typed columns through its Initialize overrides.
 * A caller asks for a command by a Commands value. DoGetCommand casts that integer back to the
 * enum and builds a fresh nested command object, or hands any ID it does not list to the base
 * class. Each nested command binds itself to the shared DBD instance, declares its parameters in
 * order and names the procedure to run.
 */
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.DBD
{
	/// <summary>
	/// The generic argument ties this table, and every nested BaseCommand below, to BO.WebPage. The
	/// class describes the table and also works as the factory for its named commands.
	/// </summary>
	public class WebPage : BaseTable<BO.WebPage>
	{
		/// <summary>
		/// Holds the shared instance. It stays null until DBD is first read.
		/// </summary>
		private static WebPage _factory = null;
		/// <summary>
		/// Creates one WebPage on first access and returns that same object on every later read.
		/// Every nested command passes this property to its base constructor, so building any
		/// command also creates the instance if nothing has read DBD yet.
		/// </summary>
		public static WebPage DBD {
			get {
				if (_factory == null)
					_factory = new WebPage();
				return _factory;
			}
		}
		
		/// <summary>
		/// Gives the physical table name. The same PIWA300_WebPage prefix starts every procedure
		/// name in this file, so renaming the table leaves those procedure names as they are.
		/// </summary>
		protected override void InitializeTableName() {
			_tableName = "PIWA300_WebPage";
		}
		
		/// <summary>
		/// Registers 19 mapped columns with their value types. For every entry both string
		/// arguments are the same text. A column added here is not added to any command's parameter
		/// list, which is declared separately in each command class.
		/// </summary>
		protected override void InitializeProperties() {
			// Title and URL are the only two properties built with the extra true argument. What
			// that flag enforces is decided by StringProperty, not here.
			this.Add(new StringProperty("Title", "Title", true));
			this.Add(new StringProperty("MetaKeywords", "MetaKeywords"));
			this.Add(new StringProperty("MetaDescription", "MetaDescription"));
			// The three ID columns are longs. This matches the SqlTypes.Long parameters that the
			// commands declare for WebPageParentID, WebSiteID and WebPageTemplateID.
			this.Add(new LongProperty("WebPageParentID", "WebPageParentID"));
			this.Add(new LongProperty("WebSiteID", "WebSiteID"));
			this.Add(new LongProperty("WebPageTemplateID", "WebPageTemplateID"));
			this.Add(new StringProperty("URL", "URL", true));
			this.Add(new StringProperty("ISO639_3", "ISO639_3"));
			this.Add(new LongProperty("Weight", "Weight"));
			// Flags is the one int column, while Weight and Popularity are longs. Both search
			// commands declare their Flags parameter as SqlTypes.Int to match this.
			this.Add(new IntProperty("Flags", "Flags"));
			this.Add(new LongProperty("Popularity", "Popularity"));
			// The validity window is kept as two separate DateTime columns. The admin search
			// commands take a Min and a Max value for each of them.
			this.Add(new DateTimeProperty("ValidDateStart", "ValidDateStart"));
			this.Add(new DateTimeProperty("ValidDateEnd", "ValidDateEnd"));
			// The six bool columns are each matched by a SqlTypes.Bool filter of the same name in
			// both admin search commands.
			this.Add(new BoolProperty("IsComponentsValid", "IsComponentsValid"));
			this.Add(new BoolProperty("IsDisplayed", "IsDisplayed"));
			this.Add(new BoolProperty("IsMenuVisible", "IsMenuVisible"));
			this.Add(new BoolProperty("IsSummaryVisible", "IsSummaryVisible"));
			this.Add(new BoolProperty("IsStructureVisible", "IsStructureVisible"));
			this.Add(new BoolProperty("IsFolder", "IsFolder"));
		}
		
		/// <summary>
		/// Turns a command ID into a new command object. For example, 13 casts to
		/// RestoreAdminBySearchOrderByCreateDateDESC and returns a new
		/// Command_RestoreAdminBySearchOrderByCreateDateDESC. Each call builds a new instance, so
		/// parameter values set on one command object are never seen by another.
		/// </summary>
		protected override ICommand DoGetCommand(int CommandID) {
			// The cases are not in enum order, but that has no effect because each case returns at
			// once. Casting an int that names no member is legal in C# and simply matches no case.
			switch ((Commands) CommandID) {
				case Commands.RestoreAdminByWebSiteIDWebPageParentIDOrderByIsFolderWeightASC:
					return new Command_RestoreAdminByWebSiteIDWebPageParentIDOrderByIsFolderWeightASC();
				case Commands.RestoreAdminByURL:
					return new Command_RestoreAdminByURL();
				case Commands.CountAdminByWebSiteIDWebPageParentIDIsFolder:
					return new Command_CountAdminByWebSiteIDWebPageParentIDIsFolder();
				case Commands.RestoreAdminBySearchOrderByCreateDateDESC:
					return new Command_RestoreAdminBySearchOrderByCreateDateDESC();
				case Commands.CountAdminBySearch:
					return new Command_CountAdminBySearch();
				case Commands.UpdateAdminIsFolderByWebPageTemplateID:
					return new Command_UpdateAdminIsFolderByWebPageTemplateID();
				case Commands.RestoreAdminByComponentClientIDComponentID:
					return new Command_RestoreAdminByComponentClientIDComponentID();
				case Commands.RestoreRelatedWebPageByWebPageID:
					return new Command_RestoreRelatedWebPageByWebPageID();
				case Commands.RestoreByComponentIDComponentClientID:
					return new Command_RestoreByComponentIDComponentClientID();
				case Commands.RestoreWWWValidByWebSiteIDURL:
					return new Command_RestoreWWWValidByWebSiteIDURL();
				case Commands.RestoreWWWValidByWebSiteIDLikeURL:
					return new Command_RestoreWWWValidByWebSiteIDLikeURL();
				case Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC:
					return new Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC();
				case Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC:
					return new Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC();
				case Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC:
					return new Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC();
				case Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC:
					return new Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC();
				case Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC:
					return new Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC();
				case Commands.CountWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolder:
					return new Command_CountWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolder();
				case Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC:
					return new Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC();
				case Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC:
					return new Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC();
				case Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC:
					return new Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC();
				case Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC:
					return new Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC();
				case Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC:
					return new Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC();
				case Commands.RestoreGoogleValidByWebSiteOrderByDateASC:
					return new Command_RestoreGoogleValidByWebSiteOrderByDateASC();
			}
			// Reached for any ID the switch does not list, including gap values of Commands such
			// as 17 or 40. What happens to those is left entirely to the base implementation.
			return base.DoGetCommand(CommandID);
		}
		
		/// <summary>
		/// Takes a single WebPageID. The procedure it runs ends in ...ByWebPageIDFlags, so the
		/// class name and the procedure name differ, and a search by class name will not find the
		/// procedure.
		/// </summary>
		internal class Command_RestoreRelatedWebPageByWebPageID : BaseCommand<BO.WebPage> {
			/// <summary>
			/// Like every command here, it binds to the shared DBD table instance and marks itself
			/// as a stored-procedure call. That is why _commandText holds a procedure name rather
			/// than SQL text.
			/// </summary>
			public Command_RestoreRelatedWebPageByWebPageID() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageID", SqlTypes.Long));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreRelatedWebPageByWebPageIDFlags";
			}
		}
		
		/// <summary>
		/// Declares ComponentID before ComponentClientID. The Admin variant below uses the same
		/// order, even though the two class names list the IDs in opposite order; only the
		/// procedure called differs.
		/// </summary>
		internal class Command_RestoreByComponentIDComponentClientID : BaseCommand<BO.WebPage> {
			public Command_RestoreByComponentIDComponentClientID() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("ComponentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("ComponentClientID", SqlTypes.Long));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreByComponentIDComponentClientID";
			}
		}
		
		/// <summary>
		/// Has the same two long parameters, in the same order, as
		/// Command_RestoreByComponentIDComponentClientID, but runs the Admin procedure instead.
		/// </summary>
		internal class Command_RestoreAdminByComponentClientIDComponentID : BaseCommand<BO.WebPage> {
			public Command_RestoreAdminByComponentClientIDComponentID() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("ComponentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("ComponentClientID", SqlTypes.Long));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreAdminByComponentClientIDComponentID";
			}
		}
				
		/// <summary>
		/// Declares three filter values: WebSiteID, WebPageParentID and IsFolder. Nothing in this
		/// class sorts, so the ordering the name describes can only come from inside the procedure.
		/// </summary>
		internal class Command_RestoreAdminByWebSiteIDWebPageParentIDOrderByIsFolderWeightASC : BaseCommand<BO.WebPage> {
			public Command_RestoreAdminByWebSiteIDWebPageParentIDOrderByIsFolderWeightASC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreAdminByWebSiteIDWebPageParentIDOrderByIsFolderWeightASC";
			}
		}
		
		/// <summary>
		/// Its single URL parameter is typed SqlTypes.VarChar, the same type the search and WWW
		/// lookups use for URL. Title, by contrast, is sent as SqlTypes.String.
		/// </summary>
		internal class Command_RestoreAdminByURL : BaseCommand<BO.WebPage> {
			public Command_RestoreAdminByURL() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("URL", SqlTypes.VarChar));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreAdminByURL";
			}
		}
		
		/// <summary>
		/// Takes the same three inputs, in the same order, as the admin restore above, plus one
		/// output parameter.
		/// </summary>
		internal class Command_CountAdminByWebSiteIDWebPageParentIDIsFolder : BaseCommand<BO.WebPage> {
			public Command_CountAdminByWebSiteIDWebPageParentIDIsFolder() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
				// An output int with a null initial value. It is the only parameter the procedure
				// can write back, so a caller reads the count from it after execution.
				this.Add(new Gemini.Core.BL.DBD.Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_CountAdminByWebSiteIDWebPageParentIDIsFolder";
			}
		}
		
		/// <summary>
		/// The admin search takes 24 parameters. Top comes first and appears only in this restore
		/// variant. After it come the text filters, the three IDs, Min/Max pairs for the two
		/// validity dates, six bool flags, Flags, and creation and edit filters.
		/// </summary>
		internal class Command_RestoreAdminBySearchOrderByCreateDateDESC : BaseCommand<BO.WebPage> {
			public Command_RestoreAdminBySearchOrderByCreateDateDESC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("Top", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("Title", SqlTypes.String));
				this.Add(new Gemini.Core.BL.DBD.Param("URL", SqlTypes.VarChar));
				// ISO639_3 is sent as SqlTypes.AnsiString. Title uses String and URL uses VarChar,
				// so the three text filters use three different SQL types.
				this.Add(new Gemini.Core.BL.DBD.Param("ISO639_3", SqlTypes.AnsiString));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("ValidDateStartMin", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("ValidDateStartMax", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("ValidDateEndMin", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("ValidDateEndMax", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("IsComponentsValid", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsDisplayed", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsMenuVisible", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsSummaryVisible", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsStructureVisible", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("Flags", SqlTypes.Int));
				// For CreateDate and EditDate the Max parameter is declared before the Min one.
				// This is the reverse of the ValidDate pairs above.
				this.Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("CreateUser", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("EditDateMax", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("EditDateMin", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("EditUser", SqlTypes.Long));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreAdminBySearchOrderByCreateDateDESC";
			}
		}
		
		/// <summary>
		/// Takes the same 23 filters as the admin search, in the same order, without Top, and adds
		/// the Result output. A filter added to one of the two search commands has no effect on the
		/// other unless it is added there as well.
		/// </summary>
		internal class Command_CountAdminBySearch : BaseCommand<BO.WebPage> {
			public Command_CountAdminBySearch() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("Title", SqlTypes.String));
				this.Add(new Gemini.Core.BL.DBD.Param("URL", SqlTypes.VarChar));
				this.Add(new Gemini.Core.BL.DBD.Param("ISO639_3", SqlTypes.AnsiString));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("ValidDateStartMin", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("ValidDateStartMax", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("ValidDateEndMin", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("ValidDateEndMax", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("IsComponentsValid", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsDisplayed", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsMenuVisible", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsSummaryVisible", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsStructureVisible", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("Flags", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("CreateDateMax", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("CreateDateMin", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("CreateUser", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("EditDateMax", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("EditDateMin", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("EditUser", SqlTypes.Long));
				// The output int filled by the count procedure, declared the same way as in the
				// other Count commands.
				this.Add(new Gemini.Core.BL.DBD.Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_CountAdminBySearch";
			}
		}
		
		/// <summary>
		/// A bulk update keyed by WebPageTemplateID rather than by a page ID. The caller must
		/// supply EditDate and EditUser, because nothing in this class fills them.
		/// </summary>
		internal class Command_UpdateAdminIsFolderByWebPageTemplateID : BaseCommand<BO.WebPage> {
			public Command_UpdateAdminIsFolderByWebPageTemplateID() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
				this.Add(new Gemini.Core.BL.DBD.Param("EditDate", SqlTypes.DateTime));
				this.Add(new Gemini.Core.BL.DBD.Param("EditUser", SqlTypes.Long));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_UpdateAdminIsFolderByWebPageTemplateID";
			}
		}
				
		/// <summary>
		/// A two-parameter lookup by WebSiteID and URL. Command_RestoreWWWValidByWebSiteIDLikeURL
		/// declares exactly the same parameters, so any difference in how URL is matched lies only
		/// in the procedure each one calls.
		/// </summary>
		internal class Command_RestoreWWWValidByWebSiteIDURL : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByWebSiteIDURL() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("URL", SqlTypes.VarChar));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByWebSiteIDURL";
			}
		}
		
		/// <summary>
		/// Same WebSiteID and URL parameters, with the same types, as the command above. Only the
		/// procedure name differs.
		/// </summary>
		internal class Command_RestoreWWWValidByWebSiteIDLikeURL : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByWebSiteIDLikeURL() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("URL", SqlTypes.VarChar));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByWebSiteIDLikeURL";
			}
		}
		
		/// <summary>
		/// The first of five unpaged WWW restore commands that differ only in the procedure name.
		/// All five, and the WWW Count command, declare GroupID, WebSiteID, WebPageParentID,
		/// WebPageTemplateID and IsFolder in this order.
		/// </summary>
		internal class Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				// GroupID comes first here and in every WWW and Pages command. It is not one of
				// the properties this table registers.
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC";
			}
		}
		
		/// <summary>
		/// Same five parameters as the DateASC command. Only the procedure differs.
		/// </summary>
		internal class Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC";
			}
		}
		
		/// <summary>
		/// Same five parameters as the other unpaged WWW commands. It calls the WeightASC
		/// procedure.
		/// </summary>
		internal class Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC";
			}
		}
		
		/// <summary>
		/// Same five parameters again. It calls the WeightDESC procedure.
		/// </summary>
		internal class Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC";
			}
		}
		
		/// <summary>
		/// The last unpaged variant, with the same parameters. It calls the TitleASC procedure.
		/// </summary>
		internal class Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC";
			}
		}
		
		/// <summary>
		/// The count counterpart of the five unpaged WWW commands: the same five inputs plus the
		/// Result output. It has no paging parameters, so its output is not limited to one page.
		/// </summary>
		internal class Command_CountWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolder : BaseCommand<BO.WebPage> {
			public Command_CountWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolder() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
				// The output int for the count, declared as in the admin Count commands.
				this.Add(new Gemini.Core.BL.DBD.Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_CountWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolder";
			}
		}
		
		/// <summary>
		/// The paged counterpart of the DateASC command. PageNumber and PageSize are inserted right
		/// after GroupID, ahead of the four filters it shares with the unpaged variant.
		/// </summary>
		internal class Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				// PageNumber and PageSize are ints, while the IDs are longs. How these two values
				// map to a range of rows is decided inside the procedure.
				this.Add(new Gemini.Core.BL.DBD.Param("PageNumber", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("PageSize", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC";
			}
		}
		
		/// <summary>
		/// Same seven parameters as the paged DateASC command. It calls the DateDESC procedure.
		/// </summary>
		internal class Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("PageNumber", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("PageSize", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC";
			}
		}
		
		/// <summary>
		/// Same seven parameters, with paging after GroupID. It calls the WeightASC procedure.
		/// </summary>
		internal class Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("PageNumber", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("PageSize", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC";
			}
		}
		
		/// <summary>
		/// Same seven parameters. It calls the WeightDESC procedure.
		/// </summary>
		internal class Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("PageNumber", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("PageSize", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC";
			}
		}
		
		/// <summary>
		/// The last paged variant, with the same seven parameters. It calls the TitleASC procedure.
		/// </summary>
		internal class Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC : BaseCommand<BO.WebPage> {
			public Command_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("GroupID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("PageNumber", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("PageSize", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageParentID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("WebPageTemplateID", SqlTypes.Long));
				this.Add(new Gemini.Core.BL.DBD.Param("IsFolder", SqlTypes.Bool));
			}
			
			protected override void InitializeCommandText() {
				_commandText = "PIWA300_WebPage_RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC";
			}
		}
		
		/// <summary>
		/// Takes an int Flag and a long WebSiteID. The procedure it calls ends in
		/// OrderByCreateDateASC, while the class and enum names say OrderByDateASC.
		/// </summary>
		internal class Command_RestoreGoogleValidByWebSiteOrderByDateASC : BaseCommand<BO.WebPage> {
			public Command_RestoreGoogleValidByWebSiteOrderByDateASC() : base(LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, CommandType.StoreProcedure) { }
			
			protected override void InitializeParametrs() {
				this.Add(new Gemini.Core.BL.DBD.Param("Flag", SqlTypes.Int));
				this.Add(new Gemini.Core.BL.DBD.Param("WebSiteID", SqlTypes.Long));
			}
			
			protected override void InitializeCommandText() {
				// The procedure name here is the one text that differs from the class name, so it
				// is the one to change if the procedure is renamed.
				_commandText = "PIWA300_WebPage_RestoreGoogleValidByWebSiteOrderByCreateDateASC";
			}
		}
		
		/// <summary>
		/// Lists the command IDs that DoGetCommand accepts. Explicit values split them into blocks:
		/// the admin commands are 10 to 16, the WWW commands 20 to 32, and then come 41, 56 and 57.
		/// Values in between are not listed and go to the base class.
		/// </summary>
		public enum Commands {
			/// <summary>
			/// The admin block starts at 10. Each following member without a value is one greater,
			/// so RestoreAdminByComponentClientIDComponentID is 16.
			/// </summary>
			RestoreAdminByWebSiteIDWebPageParentIDOrderByIsFolderWeightASC = 10,
			RestoreAdminByURL,
			CountAdminByWebSiteIDWebPageParentIDIsFolder,
			RestoreAdminBySearchOrderByCreateDateDESC,
			CountAdminBySearch,
			UpdateAdminIsFolderByWebPageTemplateID,
			RestoreAdminByComponentClientIDComponentID,
			/// <summary>
			/// Numbering restarts at 20, so the unpaged WWW restores are 20 to 24, the WWW count is
			/// 25 and the paged restores are 26 to 30.
			/// </summary>
			RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC = 20,
			RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC,
			RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC,
			RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC,
			RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC,
			CountWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolder,
			RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC,
			RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC,
			RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC,
			RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC,
			RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC,
			/// <summary>
			/// These two continue the implicit numbering as 31 and 32. Inserting a member above
			/// them would change the int any caller passes for them.
			/// </summary>
			RestoreWWWValidByWebSiteIDURL,
			RestoreWWWValidByWebSiteIDLikeURL,
			/// <summary>
			/// The explicit 41 breaks the sequence, so no member has a value from 33 to 40.
			/// </summary>
			RestoreGoogleValidByWebSiteOrderByDateASC = 41,
			/// <summary>
			/// 56 and 57 are set explicitly, so reordering or adding members earlier in the enum
			/// leaves these two values unchanged.
			/// </summary>
			RestoreRelatedWebPageByWebPageID = 56,
			RestoreByComponentIDComponentClientID = 57,
		}
	}
}
