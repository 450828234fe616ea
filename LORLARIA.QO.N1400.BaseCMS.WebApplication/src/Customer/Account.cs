/*
 * Writes the signed-in customer's account details into the page XML. Load always emits an
 * IsUserAuthorized flag. For an authorized user it fetches the customer through a business-layer
 * object and writes the name and email fields inside an Account element. Otherwise it writes an
 * UnauthorizedAction code taken from a three-state field. Save, IsValid, IsParamKey and
 * GetParamKey return fixed answers.
 */
using System;

using LORLARIA.QO.N1400.BaseCMS.BL.BO;
using Gemini.Utility;

namespace LORLARIA.QO.N1400.BaseCMS.WebApplication.Customer
{
    public class Account : Gemini.Core.WebApplication.Base.WebPageComponent
    {
        #region BL
        /// <summary>
        /// Backing field for BLCustomer; stays null until the first read.
        /// </summary>
        private LORLARIA.QO.N1400.BaseCMS.BL.Customer _blCustomer;
        /// <summary>
        /// Creates the business object on first access from this component's Environment and reuses
        /// it afterwards, so it is only built when Load takes the authorized branch.
        /// </summary>
        private LORLARIA.QO.N1400.BaseCMS.BL.Customer BLCustomer
        {
            get
            {
                if (this._blCustomer == null)
                {
                    this._blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);
                }

                return this._blCustomer;
            }
        }
        #endregion

        /// <summary>
        /// Load maps this three-state value to UnauthorizedAction: null gives "0", true gives "1"
        /// and false gives "2".
        /// </summary>
        private Boolean? _isAccountConfired = null;

        #region constructor
        public Account(Gemini.Core.WebApplication.Interface.IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        #endregion

        #region IWebPageItem Members
        public override Int64 ClientID
        {
            get
            {
                return this.WebPageEngine.ClientID;
            }
        }

        /// <summary>
        /// Performs no work and always reports success.
        /// </summary>
        public override Boolean Save()
        {
            return true;
        }

        public override void Load()
        {
            // Written before the branch, so the flag is present for both authorized and anonymous
            // visitors.
            XML.Element.Add<String>("IsUserAuthorized", this.WebPageEngine.IsUserAuthorized ? "1" : "0");

            if (this.WebPageEngine.IsUserAuthorized)
            {
                LORLARIA.QO.N1400.BaseCMS.BL.BO.Customer customer = this.BLCustomer.GetCustomer();

                XML.Element.Start("Account");
                XML.Element.Add<String>("Forename", customer.Forename);
                XML.Element.Add<String>("Surename", customer.Surename);
                XML.Element.Add<String>("Email", customer.Email);

                XML.Element.End();
            }
            else
            {
                if (this._isAccountConfired.HasValue)
                {
                    XML.Element.Add<String>("UnauthorizedAction", this._isAccountConfired.Value ? "1" : "2");
                }
                else
                {
                    XML.Element.Add<String>("UnauthorizedAction", "0");
                }
            }
        }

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
