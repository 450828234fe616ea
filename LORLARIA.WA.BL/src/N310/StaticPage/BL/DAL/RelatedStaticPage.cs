/*
 * Provides data access for the PIWA310_RelatedStaticPage table and is bound to that table's shared
 * definition. It can be built from a business-logic plug-in, whose environment and driver name are
 * forwarded to the second constructor, or directly from those two values. Restore runs the command
 * that looks up a single row by the pair of master and related static page IDs.
 */
using System;
using LORLARIA.WA.N310.StaticPage.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;

namespace LORLARIA.WA.N310.StaticPage.BL.DAL
{
    /// <summary>
    /// Data Access Layer pro práci s tabulkou: PIWA310_RelatedStaticPage
    /// </summary>
    internal class RelatedStaticPage : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.WA.N310.StaticPage.BL.DBD.RelatedStaticPage, LORLARIA.WA.N310.StaticPage.BL.BO.RelatedStaticPage>
    {
        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="BusinessLogicPlugIn">BusinessLogic objekt.</param>
        internal RelatedStaticPage(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="Environment">World.</param>
        /// <param name="DriverName">Název driveru.</param>
        internal RelatedStaticPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.WA.N310.StaticPage.BL.DBD.RelatedStaticPage.DBD)
        {
        }

        #region Restore
        /// <summary>
        /// Nahraje RelatedStaticPage.
        /// </summary>
        /// <param name="MasterStaticPage">MasterStaticPage</param>
        /// <param name="RelatedStaticPage">RelatedStaticPage</param>
        internal LORLARIA.WA.N310.StaticPage.BL.BO.RelatedStaticPage Restore(BO.StaticPage MasterStaticPage, BO.StaticPage RelatedStaticPage)
        {
            // The delegate fills the command's two named parameters from the IDs of the passed
            // pages; both pages are dereferenced for their ID, so neither may be null.
            return this.InternalRestoreOne((int)DBD.RelatedStaticPage.Commands.RestoreByMasterStaticPageIDRelatedStaticPageID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["MasterStaticPageID"].Value = MasterStaticPage.ID;
                Command["RelatedStaticPageID"].Value = RelatedStaticPage.ID;
            });
        }
        #endregion
    }
}
