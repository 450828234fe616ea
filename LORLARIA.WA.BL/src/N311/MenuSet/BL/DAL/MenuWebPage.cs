/*
 * Data-access layer for menu entries that link a menu set to web pages. Both queries take a set
 * object and return an empty list when it is null. Otherwise they hand a command ID to the base
 * class's InternalRestoreList, with a delegate that fills the parameters the matching DBD command
 * declares.
 */
namespace LORLARIA.WA.N311.MenuSet.BL.DAL
{
    /// <summary>
    /// Summary description for MenuWebPage.
    /// </summary>
    internal class MenuWebPage: LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.WA.N311.MenuSet.BL.DBD.MenuWebPage, LORLARIA.WA.N311.MenuSet.BL.BO.MenuWebPage>
    {
        internal MenuWebPage(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) :
                this (BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal MenuWebPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : 
					base(Environment, DriverName, LORLARIA.WA.N311.MenuSet.BL.DBD.MenuWebPage.DBD)
        {
        }

        #region commands

        internal System.Collections.Generic.List<BO.MenuWebPage> Restore(BO.MenuWebPageSet MenuWebPageSet)  {
            // A null set yields a new empty list rather than null, so callers can iterate the
            // result without a check.
            if (MenuWebPageSet == null) return new System.Collections.Generic.List<BO.MenuWebPage>();
            return InternalRestoreList(
                    (int) DBD.MenuWebPage.Commands.RestoreBy_MenuWebPageSetID, 
                    delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                    {
                        // The keys SetID and Top must match the parameters declared in
                        // Command_RestoreBy_MenuWebPageSetID. Top comes from the set's Capacity,
                        // so a set with Capacity 5 sends 5 together with its ID.
                        Command["SetID"].Value = MenuWebPageSet.ID;
                        Command["Top"].Value   = MenuWebPageSet.Capacity;
                    });
        }

        /// <summary>
        /// Differs from Restore in using command 11, whose only parameter is MenuWebPageSetID, so
        /// no Capacity-based Top value is sent.
        /// </summary>
        internal System.Collections.Generic.List<BO.MenuWebPage> RestoreDirect(BO.MenuWebPageSet MenuWebPageSet)  {
            if (MenuWebPageSet == null) return new System.Collections.Generic.List<BO.MenuWebPage>();
            return InternalRestoreList(
                    (int) DBD.MenuWebPage.Commands.RestoreDirectBy_MenuWebPageSetID, 
                    delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                    {
                        Command["MenuWebPageSetID"].Value = MenuWebPageSet.ID;
                    });
        }
        #endregion
    }
}
