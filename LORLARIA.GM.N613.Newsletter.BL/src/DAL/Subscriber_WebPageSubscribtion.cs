/*
 * Table gateway for subscriber web-page rows with no methods of its own: it gives BaseTable the
 * DBD Subscriber_WebPageSubscribtion singleton and the matching business object type, and the
 * first constructor reads the environment and driver name from the owning plug-in.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.GM.N613.Newsletter.BL.BO;
using LORLARIA.GM.N613.Newsletter.BL.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.DAL
{
    internal class Subscriber_WebPageSubscribtion : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.GM.N613.Newsletter.BL.DBD.Subscriber_WebPageSubscribtion, LORLARIA.GM.N613.Newsletter.BL.BO.Subscriber_WebPageSubscribtion>
    {
        internal Subscriber_WebPageSubscribtion(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        internal Subscriber_WebPageSubscribtion(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) 
            : base(Environment, DriverName, LORLARIA.GM.N613.Newsletter.BL.DBD.Subscriber_WebPageSubscribtion.DBD) { }
    }
}
