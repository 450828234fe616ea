/*
 * Sends a visitor's feedback message from posted form fields and reports whether it went out. Save
 * reads the name, email and message fields. When all three are present, it calls the
 * business-layer SendEmail and returns that result, also storing it for Load to emit as the
 * messageSent attribute. With any field missing, Save sends nothing and returns true, and
 * messageSent stays false. Exceptions are reported by email through Debug and then rethrown to the
 * caller.
 */
using System;
using System.Net.Mail;

using LORLARIA.QO.N1400.BaseCMS.BL;
using Gemini.Utility;

namespace LORLARIA.QO.N1400.BaseCMS.WebApplication
{
    public class Feedback : Gemini.Core.WebApplication.Base.WebPageComponent
    {
        /// <summary>
        /// GetParamKey answers key 0x11 with the negation of this value.
        /// </summary>
        private Boolean _isConfirm = false;
        private Boolean _messageSent = false;

        #region constructor
        public Feedback(Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        #endregion

        #region IWebPageItem Members
        public override Int64 ClientID
        {
            get
            {
                // A fixed client identifier from the business-layer Dictionary, not the engine's
                // ClientID.
                return LORLARIA.QO.N1400.BaseCMS.BL.Dictionary.Clients.Feedback_PlugIn;
            }
        }

        public override Boolean Save()
        {
            try
            {
                String nameFrom = this.Environment.Request.Params["feedback_name"];
                String emailFrom = this.Environment.Request.Params["feedback_email"];
                String message = this.Environment.Request.Params["feedback_message"];

                if (nameFrom != null && emailFrom != null && message != null)
                {
                    LORLARIA.QO.N1400.BaseCMS.BL.Feedback blFeedsback = new LORLARIA.QO.N1400.BaseCMS.BL.Feedback(this.Environment);

                    this._messageSent = blFeedsback.SendEmail(nameFrom, emailFrom, message);
                    // Returns the send result, so a failed send makes Save return false.
                    return this._messageSent;
                }
            }
            catch (Exception ex)
            {
                Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));

                throw ex;
            }

            return true;
        }

        public override void Load()
        {
            this.XML.Element.Start("Message");
            this.XML.Element.Attribute<Boolean>("messageSent", this._messageSent);
            this.XML.Element.End();
        }

        public override Boolean IsValid
        {
            get { return true; }
        }

        /// <summary>
        /// Only key 0x11 is claimed, and GetParamKey answers it. Every other key gets null.
        /// </summary>
        public override Boolean IsParamKey(Int64 ParamKey)
        {
            switch (ParamKey)
            {
                case 0x11:
                   return true;
            }
            return false;
        }

        public override Object GetParamKey(Int64 ParamKey, params Object[] Params)
        {
            switch (ParamKey)
            {
                case 0x11:
                    return !this._isConfirm;
            }

            return null;
        }
        #endregion
    }
}
