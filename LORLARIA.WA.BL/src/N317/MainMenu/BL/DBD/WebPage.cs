/*
 * Extends the web page manager's WebPage table description with two menu queries for the main
 * menu. Its own DBD property returns a lazily created instance of this subclass. DoGetCommand maps
 * the extended IDs 31701 and 31702 to new command objects and passes any other ID to the inherited
 * handler, so the base commands stay available.
 */
namespace LORLARIA.WA.N317.MainMenu.BL.DBD
{
    /// <summary>
    /// Summary description for WebPage.
    /// </summary>
    internal class WebPage:LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage
    {
        private static WebPage _factory = null;
        /// <summary>
        /// Declared new so MainMenu code that reads WebPage.DBD here gets this subclass, whose
        /// DoGetCommand serves the extended IDs; the instance is created on first read.
        /// </summary>
        public static new WebPage DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new WebPage();
                }
                return _factory;
            }
        }

        /// <summary>
        /// Casting to ExtendedCommands succeeds for any int, so base command IDs also pass through
        /// this switch and reach the default branch.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {   
            switch ((ExtendedCommands) CommandID)
            {
                case ExtendedCommands.RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByWeightASC:
                    return new Command_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByWeightASC();

                case ExtendedCommands.RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByTitleASC:
                    return new Command_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByTitleASC();
                
                default:
                    return base.DoGetCommand (CommandID);
            }
        }

        /// <summary>
        /// Neither value may coincide with an ID the inherited DoGetCommand handles, or that base
        /// command would become unreachable through this class.
        /// </summary>
        public new enum ExtendedCommands {
            RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByWeightASC   = 31701,
            RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByTitleASC    = 31702,
        }

        #region Command_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByWeightASC
        
        internal class Command_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByWeightASC : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
        {
            /// <summary>
            /// The command binds to the base N300 WebPage.DBD rather than to this subclass's
            /// instance, and its procedure name also carries the PIWA300 prefix.
            /// </summary>
            public Command_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByWeightASC() : 
                    base (LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// Three BigInt parameters; callers must fill WebSiteID, WebPageParentID and GroupID by
            /// these exact keys.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add (new Gemini.Core.BL.DBD.Param("WebSiteID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add (new Gemini.Core.BL.DBD.Param("WebPageParentID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add (new Gemini.Core.BL.DBD.Param("GroupID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPage_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByWeightASC";
            }
        }
        #endregion
        #region Command_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByTitleASC

        /// <summary>
        /// Identical to the previous command except for the stored procedure name, so any change to
        /// the parameters must be made in both.
        /// </summary>
        internal class Command_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByTitleASC : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
        {
            public Command_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByTitleASC() : 
                    base (LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPage.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure)
            {
            }

            /// <summary>
            /// Same three BigInt parameters as the weight-ordered command, so one parameter-filling
            /// delegate serves either command.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add (new Gemini.Core.BL.DBD.Param("WebSiteID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add (new Gemini.Core.BL.DBD.Param("WebPageParentID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
                Add (new Gemini.Core.BL.DBD.Param("GroupID", Gemini.Core.BL.DAL.SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA300_WebPage_RestoreWWWValidMenuByWebPageParentIDWebSiteIDOrderByTitleASC";
            }
        }
        #endregion
    }
}
