/*
 * Table gateway for web-page log rows with no methods of its own: it gives BaseTable the DBD
 * Subscription_WebPageLog singleton and its business object type, and the first constructor reads
 * the environment and driver name from the owning plug-in.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.GM.N613.Newsletter.BL.DBD;
using LORLARIA.GM.N613.Newsletter.BL.BO;

namespace LORLARIA.GM.N613.Newsletter.BL.DAL
{
    internal class Subscription_WebPageLog : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.GM.N613.Newsletter.BL.DBD.Subscription_WebPageLog, LORLARIA.GM.N613.Newsletter.BL.BO.Subscription_WebPageLog>
    {
        internal Subscription_WebPageLog(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        internal Subscription_WebPageLog(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) 
            : base(Environment, DriverName, LORLARIA.GM.N613.Newsletter.BL.DBD.Subscription_WebPageLog.DBD) { }
    }
}
