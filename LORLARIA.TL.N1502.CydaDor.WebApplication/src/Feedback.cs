/*
 * Handles a feedback form. Save reads the name, email and message request parameters and, when all
 * three are present, passes them to the business-layer Feedback to send an email, storing the
 * result in _messageSent. Load then writes that result as a messageSent attribute on a Message XML
 * element. It reports true only if Save ran earlier on the same instance and the send succeeded.
 * The component always reports itself valid and recognises only parameter key 17.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.WebApplication.Base;
using Gemini.Core.BL.Interface;
using IEnvironment = Gemini.Core.BL.Interface.IEnvironment;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;

namespace LORLARIA.TL.N1502.CydaDor.WebApplication
{
    public class Feedback : WebPageComponent
    {
        public Feedback(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) { }
        bool _isConfirm = false;

        bool _messageSent = false;

        public override long ClientID
        {
            get
            {
                return BL.Dictionary.Clients.Feedback_PlugIn;
            }
        }

        public override bool Save()
        {
            try
            {
                string name = (string)Environment.Request.Params["feedback_name"];
                string email = (string)Environment.Request.Params["feedback_email"];
                string message = (string)Environment.Request.Params["feedback_message"];

                // If any of the three fields is absent, no email is sent and Save returns
                // _messageSent's initial value, false.
                if (name != null && email != null && message != null)
                {
                    LORLARIA.TL.N1502.CydaDor.BL.Feedback blFeedback = new BL.Feedback((IEnvironment)Environment);
                    _messageSent = blFeedback.SendEmail(name, email, message);
                }

                return _messageSent;
            }
            catch (Exception ex)
            {
                // The failure is reported with the project name and the request address, built
                // from the domain and the URL, and the exception is then rethrown to the caller.
                Debug.SendExeptionViaEmali(((Gemini.Core.BL.Interface.BO.IEnvironment)Environment).ProjectName, ex, Environment.Domain + Environment.URL);
                throw ex;
            }            
        }

        public override void Load()
        {
            XML.Element.Start("Message");
            XML.Element.Attribute<bool>("messageSent", _messageSent);
            XML.Element.End();            
        }

        public override bool IsValid
        {
            get
            {
                return true;
            }
        }

        public override bool IsParamKey(long ParamKey)
        {
            switch (ParamKey)
            {
                case (17): return true;
                default: return false;
            }
        }
        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            switch (ParamKey)
            {
                // Returns the negation of _isConfirm, so with its initial value of false this
                // yields true.
                case (17): return !_isConfirm;
                default: return null;
            }
        }
    }
}
