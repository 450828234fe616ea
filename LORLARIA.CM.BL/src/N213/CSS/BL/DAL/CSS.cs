/*
 * Data access for CSS style records, with a single query. RestoreNotNull runs command 10
 * (RestoreAll) through the BaseTable list helper and sets no parameters, so its result depends
 * only on that command. The plug-in constructor casts the environment and forwards it together
 * with the driver name.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.CM.N213.CSS.BL.DAL
{
    public enum CSSRestoreCommand
    {
        RestoreAll = 10
    }

    internal class CSS : BaseTable<LORLARIA.CM.N213.CSS.BL.DBD.CSS, LORLARIA.CM.N213.CSS.BL.BO.CSS>
    {
        internal CSS(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal CSS(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName)
            : base(Environment, DriverName, DBD.CSS.DBD)
        { }

        internal List<LORLARIA.CM.N213.CSS.BL.BO.CSS> RestoreNotNull()
        {
            return InternalRestoreList((int)CSSRestoreCommand.RestoreAll, (Command) => { });
        }
    }
}
