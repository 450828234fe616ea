/*
 * Business object for a log row that pairs a WebPageBID with a value named
 * Subscriber_WebPageSubscriptionID; both keys are the property names the DBD
 * Subscription_WebPageLog class registers, so they must change together.
 */
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.BO
{
    public class Subscription_WebPageLog : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Subscription_WebPageLog(IDBDBase DBDBase) : base(DBDBase) { }

        public long? WebPageBID
        {
            get { return this.GetValue<long?>("WebPageBID"); }
            set { this.SetValue<long?>("WebPageBID", value); }
        }

        public long? Subscriber_WebPageSubscriptionID
        {
            get { return this.GetValue<long?>("Subscriber_WebPageSubscriptionID"); }
            set { this.SetValue<long?>("Subscriber_WebPageSubscriptionID", value); }
        }
        
    }
}
