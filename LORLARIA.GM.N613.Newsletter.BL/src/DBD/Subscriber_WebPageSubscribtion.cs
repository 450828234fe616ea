/*
 * Describes the subscriber web-page table: its table name, two long id columns and a date column
 * behind BO.Subscriber_WebPageSubscribtion. It adds no commands of its own, and one shared
 * instance is reached through DBD and handed to the DAL gateway.
 */
using Gemini.Core.BL.Interface;

using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.GM.N613.Newsletter.BL.BO;

namespace LORLARIA.GM.N613.Newsletter.BL.DBD
{
    internal class Subscriber_WebPageSubscribtion : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.GM.N613.Newsletter.BL.BO.Subscriber_WebPageSubscribtion>
    {
        private static Subscriber_WebPageSubscribtion _factory;
        
        public static Subscriber_WebPageSubscribtion DBD
        {
            get
            {
                if (_factory == null) _factory = new Subscriber_WebPageSubscribtion();
                return _factory;
            }
        }

        protected override void InitializeTableName()
        {
            this._tableName = "PIGM613_Subscriber_WebPageSubscribtion";
        }

        protected override void InitializeProperties()
        {
            this.Add(new LongProperty("SubscriberID", "SubscriberID"));
            this.Add(new LongProperty("NodeWebPageBID", "NodeWebPageBID"));
            // DateTimeProperty pairs with the DateTime? type the business object reads and writes
            // for LastSendDate.
            this.Add(new DateTimeProperty("LastSendDate", "LastSendDate"));
        }
    }
}
