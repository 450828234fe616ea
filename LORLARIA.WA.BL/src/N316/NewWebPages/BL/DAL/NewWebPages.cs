/*
 * Gives the business layer access to new-web-page records through the shared DBD.NewWebPages
 * description, adding no queries beyond those of the base table.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N316.NewWebPages.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N316.NewWebPages.BL.DAL
{
    using DBD = LORLARIA.WA.N316.NewWebPages.BL.DBD;
    
    internal class NewWebPages : BaseTable<DBD.NewWebPages, BO.NewWebPages>
    {
        #region Plugin constructors

        /// <summary>
        /// Chains to the environment constructor with the plugin's Environment and DriverName, so
        /// both paths reach the same base call.
        /// </summary>
        internal NewWebPages (Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
            { }

        internal NewWebPages(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.NewWebPages.DBD) 
            { }
        #endregion
    }
}
