/*
 * Reads gminy through the PIRG1504_View_Gmina definition and returns BO.View.Gmina objects. Each
 * method chooses a command ID from DBD.View.Gmina.Commands and fills that command's parameters in
 * a delegate. InternalRestoreList runs the command and builds the list.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL;

namespace LORLARIA.RG.N1504.BL.DAL.View
{
    class Gmina : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.RG.N1504.BL.DBD.View.Gmina, 
        LORLARIA.RG.N1504.BL.BO.View.Gmina>
    {
        internal Gmina(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal Gmina(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.RG.N1504.BL.DBD.View.Gmina.DBD)
        { }

        /// <summary>
        /// Copies all five Search fields into parameters, even when they are null. The key strings
        /// must match the Param names in Command_RestoreBySearch, and the ID selects that command
        /// in DoGetCommand.
        /// </summary>
        internal List<LORLARIA.RG.N1504.BL.BO.View.Gmina> Restore(BO.Gmina.Search Search)
        {
            return InternalRestoreList((int)LORLARIA.RG.N1504.BL.DBD.View.Gmina.Commands.RestoreBySearch,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["Nazwa"].Value = Search.Nazwa;
                    Command["RodzajGminyID"].Value = Search.RodzajGminyID;
                    Command["WojewodztwoID"].Value = Search.WojewodztwoID;
                    Command["PowiatID"].Value = Search.PowiatID;
                    Command["IsActive"].Value = Search.IsActive;
                });
        }

        /// <summary>
        /// Sends Top as the one int parameter of the ranking procedure. Any limiting or ordering by
        /// it is done by the procedure, not here.
        /// </summary>
        internal List<LORLARIA.RG.N1504.BL.BO.View.Gmina> RestoreRanking(int Top)
        {
            return InternalRestoreList((int)LORLARIA.RG.N1504.BL.DBD.View.Gmina.Commands.RestoreRanking,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["Top"].Value = Top;
                });
        }
    }
}
