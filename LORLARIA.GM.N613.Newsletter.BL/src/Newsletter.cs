/*
 * Plug-in that manages newsletter subscribers. A subscriber is added once per email address: the
 * address and the caller's IP are stored through the Email and IP logic objects, and the returned
 * ids go into a new subscriber row flagged New. GetHash turns a subscriber into an encrypted token
 * of its id and creation date. GetSubscriberByHash reverses it to reload the subscriber by id, and
 * Confirm uses that to swap the New flag for Confirmed. Table gateways and the two logic objects
 * are built lazily by the nested DAL and RBL helpers on first use.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;

using LORLARIA.FM.N007.Email.BL;
using LORLARIA.FM.N008.IP.BL;

using LORLARIA.GM.N613.Newsletter.BL.BO;
using static Gemini.Utility.Cipher;
using Gemini.Core.BL.BO;

namespace LORLARIA.GM.N613.Newsletter.BL
{
    public class Newsletter : BusinessLogicPlugIn 
    {
        #region Members

        private Newsletter.DAL  _dal ;
        private Newsletter.RBL  _rbl ;

        #endregion

        #region constructor

        public Newsletter(IEnvironment Environment)
            : base(Environment) 
        {
            // Passing this lets each gateway read Environment and DriverName from the plug-in; the
            // gateways themselves are only built when first read.
            this._dal = new DAL(this);
            this._rbl = new RBL(Environment);
        }

        #endregion

        #region Public Property

        public override string Name { get { return Dictionary.PLUGIN_NAME; } }
        public override long ClientID { get { return Dictionary.Clients.PlugIn; } }

        #endregion

        #region Public Methods
        /// <summary>
        /// Returns null both when a subscriber with this address already exists and when the insert
        /// fails, so the result alone cannot tell the two apart.
        /// </summary>
        public Subscriber AddSubscriber(string Address, string IP)
        {
            Subscriber Subscriber = null;
            if (!IsSubcsriberExist(Address))
            {
                // Uses the same ClientID that IsSubcsriberExist passes to Email.Restore.
                long? emailBID = this._rbl.Email.Create(
                    Address, this.ClientID);
                Subscriber = this._dal.Subscriber.New();
                Subscriber.EmailBID = emailBID;
                Subscriber.Flags = Subscriber.FlagsType.New;
                Subscriber.UserBID = null;
                Subscriber.IPBID = this._rbl.IP.Create(IP, this.ClientID);
                // Create reports success as a bool; on false the filled object is dropped and null
                // is returned.
                if (!(this._dal.Subscriber.Create(Subscriber)))
                {
                    Subscriber = null;
                }
            }
            return Subscriber;
        }


        /// <summary>
        /// True only when the address resolves to an email id and a subscriber row references that
        /// id; an unknown address returns false without querying the subscriber table.
        /// </summary>
        public bool IsSubcsriberExist(string Address)
        {
            bool flag = false;

            long? emailBID = this._rbl.Email.Restore(Address, ClientID);
            if (!emailBID.HasValue) flag = false;
            else
            {
                if (this._dal.Subscriber.RestoreByEmailBID(emailBID) != null)
                {
                    flag = true;
                }
                else flag = false;
            }
            return flag;
        }

        public string GetHash(Subscriber Subscriber)
        {
            // Token text is "<id>#<creation date>": for example, id 42 gives "42#" followed by the
            // date's default string form. Extension.CreateDate must have a value, or .Value
            // throws.
            string formatedStr = string.Format("{0}#{1}", Subscriber.ID, Subscriber.Extension.CreateDate.Value);
            return Rindel.Encrypt(formatedStr);
        }
        /// <summary>
        /// Any failure in decrypting, splitting or restoring yields null instead of an exception;
        /// only the id part of the token is read.
        /// </summary>
        public Subscriber GetSubscriberByHash(string HashString)
        {
            try
            {
                string decodeStr = Rindel.Decrypt(HashString);
                string[] strArr = decodeStr.Split(new char[] { '#' });
                // Exactly two parts are required; an id or date text containing '#' would change
                // the count.
                if (strArr.Length != 2) return null;
                long id = 0;
                try
                {
                    id = long.Parse(strArr[0]);
                }
                catch { }
                // An unparsable id leaves id at 0, and a parsed 0 is treated the same way: both
                // return null.
                if (id == 0) return null;
                return _dal.Subscriber.Restore(id);
            }
            catch { }
            return null;
        }
        public bool Confirm(string HashString)
        {
            Subscriber subscriber = GetSubscriberByHash(HashString);
            if (subscriber != null)
            {
                // Clear New, then set Confirmed: Flags 1 (New) becomes 0 and then 2; an already
                // confirmed subscriber stays at 2 but is still written with Update.
                subscriber.Flags = subscriber.Flags & (~Subscriber.FlagsType.New);
                subscriber.Flags = subscriber.Flags | Subscriber.FlagsType.Confirmed;
                return _dal.Subscriber.Update(subscriber);
            }
            // False when the token does not resolve to a subscriber.
            return false;
        }

        #endregion

        #region Protected Class

        /// <summary>
        /// Holds one gateway per table, each created on its first read and then reused, all built
        /// from the owning plug-in.
        /// </summary>
        protected class DAL
        {
            #region Members

            protected BusinessLogicPlugIn _businessLogicPlugIn;
            private LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber _dalSubscriber;
            private LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_Subscription _dalSubscriber_Subscription;
            private LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_SubscriptionLog _dalSubscriber_SubscriptionLog;
            private LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_WebPageSubscribtion _dalSubscriber_WebPageSubscribtion;
            private LORLARIA.GM.N613.Newsletter.BL.DAL.Subscription_WebPageLog _dalSubscription_WebPageLog;
            #endregion

            #region Constructor

            internal DAL(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                this._businessLogicPlugIn = BusinessLogicPlugIn;
            }

            #endregion

            #region Public Property

            internal LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber Subscriber
            {
                get
                {
                    if (this._dalSubscriber == null)
                        this._dalSubscriber = new 
                            LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber(this._businessLogicPlugIn);
                    return this._dalSubscriber;
                }
            }
            internal LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_Subscription Subscriber_Subscription
            {
                get
                {
                    if (this._dalSubscriber_Subscription == null)
                        this._dalSubscriber_Subscription = new 
                            LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_Subscription(this._businessLogicPlugIn);
                    return this._dalSubscriber_Subscription;
                }
            }

            internal LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_SubscriptionLog Subscriber_SubscriptionLog
            {
                get
                {
                    if (this._dalSubscriber_SubscriptionLog == null)
                        this._dalSubscriber_SubscriptionLog = new 
                            LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_SubscriptionLog(this._businessLogicPlugIn);
                    return this._dalSubscriber_SubscriptionLog;
                }
            }

            internal LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_WebPageSubscribtion Subscriber_WebPageSubscribtion 
            {
                get
                {
                    if (this._dalSubscriber_WebPageSubscribtion == null)
                        this._dalSubscriber_WebPageSubscribtion = new 
                            LORLARIA.GM.N613.Newsletter.BL.DAL.Subscriber_WebPageSubscribtion(this._businessLogicPlugIn);
                    return this._dalSubscriber_WebPageSubscribtion;
                }
            }
            internal LORLARIA.GM.N613.Newsletter.BL.DAL.Subscription_WebPageLog Subscription_WebPageLog
            {
                get
                {
                    if (this._dalSubscription_WebPageLog == null)
                        this._dalSubscription_WebPageLog = new 
                            LORLARIA.GM.N613.Newsletter.BL.DAL.Subscription_WebPageLog(this._businessLogicPlugIn);
                    return this._dalSubscription_WebPageLog;
                }
            }
            #endregion
        }

        /// <summary>
        /// Gives lazy access to the Email and IP logic objects, both built with the plug-in's
        /// environment.
        /// </summary>
        protected class RBL
        {
            #region Members

            private Email _blEmail;
            private IP _blIP;
            protected IEnvironment _environment;

            #endregion

            internal RBL(IEnvironment Environment)
            {
                this._environment = Environment;
            }

            #region Public Property

            internal Email Email
            {
                get
                {
                    if (this._blEmail == null)
                        this._blEmail = new Email(this._environment);
                    return this._blEmail;
                }
            }

            internal IP IP
            {
                get
                {
                    if (this._blIP == null)
                        this._blIP = new IP(this._environment);
                    return this._blIP;
                }
            }

            #endregion
        }
        #endregion
    }
}
