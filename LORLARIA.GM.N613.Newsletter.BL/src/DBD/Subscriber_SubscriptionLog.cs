/*
 * Describes the subscriber log table: its table name and the two long columns behind
 * BO.Subscriber_SubscriptionLog. It adds no commands of its own, and one shared instance is
 * reached through DBD.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.GM.N613.Newsletter.BL.BO;

namespace LORLARIA.GM.N613.Newsletter.BL.DBD
{
    internal class Subscriber_SubscriptionLog : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.GM.N613.Newsletter.BL.BO.Subscriber_SubscriptionLog>
    {
        private static Subscriber_SubscriptionLog _factory;

        public static Subscriber_SubscriptionLog DBD
        {
            get
            {
                if (_factory == null) _factory = new Subscriber_SubscriptionLog();
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            this._tableName = "PIGM613_Subscriber_SubscriptionLog";
        }

        protected override void InitializeProperties()
        {
            this.Add(new LongProperty("SubscriberID", "SubscriberID"));
            // The key keeps the spelling StaicPageBID because the business object uses that exact
            // string.
            this.Add(new LongProperty("StaicPageBID", "StaicPageBID"));
        }
    }
}
