/*
 * Business object tying a subscriber to a web page through SubscriberID and NodeWebPageBID, with a
 * LastSendDate; each value name matches a property the DBD Subscriber_WebPageSubscribtion class
 * registers.
 */
using System;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N613.Newsletter.BL.BO
{
    public class Subscriber_WebPageSubscribtion : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public Subscriber_WebPageSubscribtion(IDBDBase DBDBase) : base(DBDBase) { }

        public long? SubscriberID
        {
            get { return this.GetValue<long?>("SubscriberID"); }
            set { this.SetValue<long?>("SubscriberID", value); }
        }
        
        public long? NodeWebPageBID
        {
            get { return this.GetValue<long?>("NodeWebPageBID"); }
            set { this.SetValue<long?>("NodeWebPageBID", value); }
        }

        /// <summary>
        /// Nullable, so a row with no stored date reads as null; the DBD registers it with
        /// DateTimeProperty.
        /// </summary>
        public DateTime? LastSendDate
        {
            get { return this.GetValue<DateTime?>("LastSendDate"); }
            set { this.SetValue<DateTime?>("LastSendDate", value); }
        }
    }
}
