/*
 * Data access for login attempts with no lookups of its own: both constructors reach BaseTable
 * with the shared LoginAttempt table definition, so only what BaseTable provides is available.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.FM.N001.Account.BL.DBD;
using Gemini.Core.BL;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    /// <summary>
    /// 
    /// </summary>
    internal class LoginAttempt : BaseTable<DBD.LoginAttempt, BO.LoginAttempt>
    {
        internal LoginAttempt(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal LoginAttempt(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.LoginAttempt.DBD)
        { }
    }
}
