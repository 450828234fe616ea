/*
 * Business object linking a subscriber to a subscription through two nullable ids, stored under
 * the value names "SubscriberID" and "SubscriptionID", which are the names the DBD
 * Subscriber_Subscription class registers.
 */
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.BO
{
    public class Subscriber_Subscription : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Subscriber_Subscription(IDBDBase DBDBase) : base(DBDBase) { }

        public long? SubscriberID
        {
            get { return this.GetValue<long?>("SubscriberID"); }
            set { this.SetValue<long?>("SubscriberID", value); }
        }

        public long? SubscriptionID
        {
            get { return this.GetValue<long?>("SubscriptionID"); }
            set { this.SetValue<long?>("SubscriptionID", value); }
        }
    }
}
