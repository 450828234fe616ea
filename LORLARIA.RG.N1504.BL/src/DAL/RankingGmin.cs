/*
 * Data access for PIRG1504_RankingGmin rows, built on the generic BaseTable with the
 * DBD.RankingGmin definition and BO type.
 */
using System;
using Gemini.Core.BL;

namespace LORLARIA.RG.N1504.BL.DAL
{
    class RankingGmin : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.RG.N1504.BL.DBD.RankingGmin, 
        LORLARIA.RG.N1504.BL.BO.RankingGmin>
    {
        /// <summary>
        /// Takes the environment and driver name from the plug-in and hands them to the other
        /// constructor.
        /// </summary>
        internal RankingGmin(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        /// <summary>
        /// Always uses the shared DBD.RankingGmin.DBD instance as the table definition.
        /// </summary>
        internal RankingGmin(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.RG.N1504.BL.DBD.RankingGmin.DBD)
        { }
    }
}
