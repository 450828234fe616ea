/*
 * DAL for session parameter records that adds no queries of its own. It only binds the
 * SessionParams descriptor, so any reading or saving comes from the inherited BaseTable members.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N001.Account.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    /// <summary>
    /// Klasa DAL 'SessionParams'
    /// </summary>
    class SessionParams : BaseTable<DBD.SessionParams, BO.SessionParams>
    {
        internal SessionParams(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal SessionParams(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.SessionParams.DBD) { }
    }
}
