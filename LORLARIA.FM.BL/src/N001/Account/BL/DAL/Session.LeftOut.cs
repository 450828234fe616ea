/*
 * Data access table for session rows, bound to the shared DBD.Session descriptor; the second
 * constructor takes its environment and driver name from a plug-in.
 */
using System;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N001.Account.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    class Session : BaseTable<DBD.Session, BO.Session>
    {
        internal Session(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.Session.DBD) {}
        internal Session(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
    }
}
