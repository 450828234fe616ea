/*
 * Table access for TopWebPages rows with no queries of its own. Both constructors bind the base
 * table to DBD.TopWebPages.DBD; the first takes the environment and driver name from the plug-in.
 */
using System;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N315.TopWebPages.BL.BO;
using LORLARIA.WA.N315.TopWebPages.BL.DBD;

namespace LORLARIA.WA.N315.TopWebPages.BL.DAL
{
    internal class TopWebPages : BaseTable<DBD.TopWebPages, BO.TopWebPages>
    {
        internal TopWebPages(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal TopWebPages(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.TopWebPages.DBD) { }
    }
}
