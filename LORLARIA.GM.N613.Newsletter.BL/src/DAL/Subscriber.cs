/*
 * Table gateway for subscribers: it pairs the DBD Subscriber description with BO.Subscriber
 * through BaseTable and adds two lookups, one by email id and one by user id. Each lookup runs a
 * stored-procedure command chosen by its Commands number.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.GM.N613.Newsletter.BL.DBD;
using LORLARIA.GM.N613.Newsletter.BL.BO;
using Gemini.Core.BL.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.DAL
{
    internal class Subscriber : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.GM.N613.Newsletter.BL.DBD.Subscriber, LORLARIA.GM.N613.Newsletter.BL.BO.Subscriber>
    {
        /// <summary>
        /// Takes the environment and driver name from the owning plug-in, so every gateway the
        /// Newsletter DAL builds uses the same ones.
        /// </summary>
        internal Subscriber(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        internal Subscriber(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) 
            : base(Environment, DriverName, LORLARIA.GM.N613.Newsletter.BL.DBD.Subscriber.DBD) { }


        #region Method

        internal BO.Subscriber RestoreByEmailBID(long? EmailBID)
        {
            // The cast enum number is the same one DBD Subscriber.DoGetCommand switches on to
            // build Command_RestoreByEmailBID.
            return this.InternalRestoreOne((int)LORLARIA.GM.N613.Newsletter.BL.DBD.Subscriber.Commands.RestoreByEmailBID,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    // The key "EmailBID" must equal the name Command_RestoreByEmailBID adds with
                    // Param.
                    Command["EmailBID"].Value = EmailBID;
                });
        }

        internal BO.Subscriber RestoreByUserBID(long? UserBID)
        {
            return this.InternalRestoreOne((int)LORLARIA.GM.N613.Newsletter.BL.DBD.Subscriber.Commands.RestoreByUserBID,
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["UserBID"].Value = UserBID;
                });
        }

        #endregion
    }
}
