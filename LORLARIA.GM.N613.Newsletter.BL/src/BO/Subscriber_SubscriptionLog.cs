/*
 * Business object holding a subscriber id and a StaicPageBID value as nullable longs; both keys,
 * spelling included, are those the DBD Subscriber_SubscriptionLog class registers, so renaming
 * only one side breaks the match.
 */
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.BO
{
    public class Subscriber_SubscriptionLog : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Subscriber_SubscriptionLog(IDBDBase DBDBase) : base(DBDBase) { }

        public long? SubscriberID
        {
            get { return this.GetValue<long?>("SubscriberID"); }
            set { this.SetValue<long?>("SubscriberID", value); }
        }

        public long? StaicPageBID
        {
            get { return this.GetValue<long?>("StaicPageBID"); }
            set { this.SetValue<long?>("StaicPageBID", value); }
        }
    }
}
