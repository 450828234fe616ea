/*
 * Handles customer login form posts in Save and reports the outcome in Load. Save dispatches on
 * the login_op request value: "1" logs in, "2" logs out, "3" registers and sends a registration
 * email, and "4" sends a password reminder. It also runs account confirmation whenever a confirm
 * parameter is present. The outcome is kept in three fields that Load writes into a LoginOp
 * element, so Save must run before Load for those attributes to carry anything. Failures are
 * caught, reported by email through Debug, and recorded as an unsuccessful result rather than
 * thrown.
 */
using System;

using LORLARIA.QO.N1400.BaseCMS.BL;
using LORLARIA.QO.N1400.BaseCMS.BL.BO;
using Gemini.Utility;

namespace LORLARIA.QO.N1400.BaseCMS.WebApplication.Customer
{
    public class Login : Gemini.Core.WebApplication.Base.WebPageComponent
    {
        /// <summary>
        /// Holds either the message returned by Register or the message of a caught exception. Load
        /// emits it as the messageError attribute.
        /// </summary>
        private String _messageError;
        /// <summary>
        /// Raw login_op value, echoed by Load as the operation attribute. It is null when the
        /// parameter is absent.
        /// </summary>
        private String _login_op;
        /// <summary>
        /// Starts false and stays false for an unknown op or when an op's required parameters are
        /// missing.
        /// </summary>
        private Boolean _success;

        #region constructor
        public Login(Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        #endregion

        #region IWebPageComponent Members
        public override Int64 ClientID
        {
            get
            {
                return this.WebPageEngine.ClientID;
            }
        }

        public override Boolean Save()
        {
            try
            {
                this._login_op = this.Environment.GetRequestParamString("login_op");

                if ("1".Equals(this._login_op))
                {
                    String email = this.Environment.GetRequestParamString("login_name");
                    String password = this.Environment.GetRequestParamString("login_password");

                    // If either field is missing, no login is attempted and _success stays false.
                    if (email != null && password != null)
                    {
                        LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);

                        this._success = blCustomer.Login(email, password);
                    }
                }
                else if ("2".Equals(this._login_op))
                {
                    LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);

                    this._success = blCustomer.Logout();
                }
                else if ("3".Equals(this._login_op))
                {
                    String email = this.Environment.GetRequestParamString("login_name");
                    String password = this.Environment.GetRequestParamString("login_password");

                    if (email != null && password != null)
                    {
                        LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);
                        // The email is passed as both the first and the third argument, with an
                        // empty second argument. The out message is written straight into
                        // _messageError, even when registration succeeds.
                        LORLARIA.QO.N1400.BaseCMS.BL.BO.Customer customer = blCustomer.Register(email, String.Empty, email, password, out this._messageError);

                        if (customer != null)
                        {
                            // Success requires a non-null result from SendRegisterEmail. The link
                            // base joins Domain and URL directly; for example, Domain "D" and URL
                            // "/u" give "D/u".
                            this._success = blCustomer.SendRegisterEmail(customer, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL)) != null;
                        }
                    }
                }
                else if ("4".Equals(this._login_op))
                {
                    String email = this.Environment.GetRequestParamString("login_name");

                    if (email != null)
                    {
                        LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);

                        this._success = blCustomer.SendRemindPasswordEmail(email);
                    }
                }

                // Checked after the op dispatch, whatever the op was. A successful confirmation
                // forces _success to true, while a failed one leaves any earlier result unchanged.
                String confirm = this.Environment.GetRequestParamString("confirm");
                if (confirm != null)
                {
                    LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);

                    if (blCustomer.Confirm(confirm))
                    {
                        this._success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this._messageError = ex.Message;

                Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));

                this._success = false;
            }

            // Always returns true, even after an exception, so the real outcome is conveyed only
            // through _success in Load.
            return true;
        }

        public override void Load()
        {
            this.XML.Element.Start("Config");
            this.XML.Element.Attribute<String>("IUA", this.WebPageEngine.IsUserAuthorized ? "1" : "0");
            this.XML.Element.End();

            if (this.WebPageEngine.IsUserAuthorized)
            {
                // A new business object is created here, separate from any instance used in Save.
                LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);

                this.XML.Element.Start("User");
                this.XML.Element.Attribute<String>("signature", blCustomer.GetCustomer().DisplayValue);
                this.XML.Element.End();
            }

            this.XML.Element.Start("LoginOp");
            this.XML.Element.Attribute<String>("operation", this._login_op);
            this.XML.Element.Attribute<Boolean>("success", this._success);
            this.XML.Element.Attribute<String>("messageError", this._messageError);
            this.XML.Element.End();
        } // public override void Load()

        public override Boolean IsValid
        {
            get { return true; }
        }

        public override Boolean IsParamKey(Int64 ParamKey)
        {
            return false;
        }

        public override Object GetParamKey(Int64 ParamKey, params Object[] Params)
        {
            return null;
        }
        #endregion
    }
}
