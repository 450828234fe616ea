/*
 * Data-access layer for named menu sets. Besides the base table operations, it offers a lookup by
 * name. The lookup runs DBD command RestoreByName through InternalRestoreOne and fills that
 * command's single Name parameter.
 */
namespace LORLARIA.WA.N311.MenuSet.BL.DAL
{
    /// <summary>
    /// Summary description for MenuWebPageSet.
    /// </summary>
    internal class MenuWebPageSet: LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.WA.N311.MenuSet.BL.DBD.MenuWebPageSet, LORLARIA.WA.N311.MenuSet.BL.BO.MenuWebPageSet>
    {
        internal MenuWebPageSet(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) :
                this (BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal MenuWebPageSet(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : 
					base(Environment, DriverName, LORLARIA.WA.N311.MenuSet.BL.DBD.MenuWebPageSet.DBD)
        {
        }

        #region commands

        /// <summary>
        /// The caller's string goes straight into the parameter under the key Name, which must
        /// match the key declared in the DBD Command_RestoreByName.
        /// </summary>
        internal BO.MenuWebPageSet RestoreByName(string Name) {
            return InternalRestoreOne(
                    (int) DBD.MenuWebPageSet.Commands.RestoreByName, 
                    delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                    {
                        Command["Name"].Value = Name;
                    });
        }
        #endregion
    }
}
