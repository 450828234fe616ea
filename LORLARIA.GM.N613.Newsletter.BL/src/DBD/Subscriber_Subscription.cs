/*
 * Describes the subscriber-subscription table: its table name and the two long columns behind
 * BO.Subscriber_Subscription. It adds no commands of its own, and one shared instance is reached
 * through DBD.
 */
using Gemini.Core.BL.Interface;

using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.GM.N613.Newsletter.BL.BO;

namespace LORLARIA.GM.N613.Newsletter.BL.DBD
{
    internal class Subscriber_Subscription : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.GM.N613.Newsletter.BL.BO.Subscriber_Subscription>
    {
        private static Subscriber_Subscription _factory;
        
        /// <summary>
        /// Created on first read and then kept; the DAL gateway passes this same instance to
        /// BaseTable.
        /// </summary>
        public static Subscriber_Subscription DBD
        {
            get
            {
                if (_factory == null) _factory = new Subscriber_Subscription();
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            this._tableName = "PIGM613_Subscriber_Subscription";
        }

        protected override void InitializeProperties()
        {
            this.Add(new LongProperty("SubscriberID", "SubscriberID"));
            this.Add(new LongProperty("SubscriptionID", "SubscriptionID"));
        }
    }
}
