using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.WA.N316.NewWebPages.BL.DBD;

namespace LORLARIA.WA.N316.NewWebPages.BL.DAL
{
    /// <summary>
    /// Třídy zapouzdřující práci s databázovými operacemi.
    /// </summary>
    class WebPage : BaseTable<LORLARIA.WA.N316.NewWebPages.BL.DBD.WebPage, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>
    {

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="BusinessLogicPlugIn">PlugIn.</param>
        public WebPage(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base((Gemini.Core.BL.Interface.DAL.IEnvironment)((Gemini.Core.BL.Interface.IBasePlugIn<Gemini.Core.BL.Interface.IEnvironment, Gemini.Core.BL.Interface.IBusinessLogicPlugInDecription>)BusinessLogicPlugIn).Environment, BusinessLogicPlugIn.DriverName, DBD.WebPage.DBD) { }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="Environment">Prostředí aplikace umožňující získat objekty systému.</param>
        /// <param name="DriverName">Název zpracovatele.</param>
        public WebPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName)
            : base(Environment, DriverName, DBD.WebPage.DBD) { }

        /// <summary>
        /// Vrací kolekci všech platných webových stránek seřazených podle Visit sestupně.
        /// </summary>
        /// <param name="User">Uživatel.</param>
        /// <param name="Top">Počet webových stránek.</param>
        /// <param name="WebPageAncestorID">ID rodiče.</param>
        /// <param name="WebPageTemplateID">ID šablony.</param>
        /// <param name="IsFolder">Je složka?</param>
        /// <returns>Vrací kolekci všech platných webových stránek seřazených podle Visit sestupně.</returns>
        internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> RestoreWWWValidNewWebPagesOrderByVisitDESC(IUser User,
                                                                                                          Int32 Top,
                                                                                                          Int64? WebPageAncestorID,
                                                                                                          Int64? WebPageTemplateID,
                                                                                                          Boolean? IsFolder)
        {
            // Command 1001 must match a command ID known to the WebPage DBD; the stored procedure
            // receives the parameters filled below.
            return InternalRestoreList(1001,
                                        Command =>
                                        {
                                            // User must not be null here; only the user's group is
                                            // passed, so results depend on group, not on the
                                            // individual user.
                                            Command["GroupID"].Value = User.GroupID;
                                            Command["Top"].Value = Top;
                                            // Null template, ancestor or folder values are passed
                                            // through unchanged, leaving the procedure to decide
                                            // what null means for each filter.
                                            Command["WebPageTemplateID"].Value = WebPageTemplateID;
                                            Command["WebPageAncestorID"].Value = WebPageAncestorID;
                                            Command["IsFolder"].Value = IsFolder;
                                        });
        }
    }
}
