/*
 * Describes the web-page log table: its table name and the two long columns behind
 * BO.Subscription_WebPageLog. It adds no commands of its own, and one shared instance is reached
 * through DBD for the DAL gateway.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface;
using LORLARIA.GM.N613.Newsletter.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.DBD
{
    internal class Subscription_WebPageLog : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.GM.N613.Newsletter.BL.BO.Subscription_WebPageLog>
    {
        private static Subscription_WebPageLog _factory;

        /// <summary>
        /// Created on first read and then kept for every later caller.
        /// </summary>
        public static Subscription_WebPageLog DBD
        {
            get
            {
                if (_factory == null) _factory = new Subscription_WebPageLog();
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            this._tableName = "PIGM613_Subscription_WebPageLog";
        }

        protected override void InitializeProperties()
        {
            this.Add(new LongProperty("WebPageBID", "WebPageBID"));
            this.Add(new LongProperty("Subscriber_WebPageSubscriptionID", "Subscriber_WebPageSubscriptionID"));
        }
    }
}
