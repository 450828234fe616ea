/*
 * Table gateway for subscriber-subscription links with no methods of its own: it hands the DBD
 * Subscriber_Subscription singleton to BaseTable so what BaseTable offers works on
 * BO.Subscriber_Subscription; the first constructor takes the environment and driver name from the
 * owning plug-in.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.GM.N613.Newsletter.BL.BO;
using LORLARIA.GM.N613.Newsletter.BL.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.DAL
{
    internal class Subscriber_Subscription : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.GM.N613.Newsletter.BL.DBD.Subscriber_Subscription, LORLARIA.GM.N613.Newsletter.BL.BO.Subscriber_Subscription>
    {
        internal Subscriber_Subscription(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        internal Subscriber_Subscription(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) 
            : base(Environment, DriverName, LORLARIA.GM.N613.Newsletter.BL.DBD.Subscriber_Subscription.DBD) { }
    }
}
