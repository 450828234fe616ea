/*
 * Answers AJAX customer calls selected by FunctionName: login, logout and register. Request values
 * are read from nodes of the AjaxRequestParams XML. Results go into a Config element carrying the
 * authorization flag, and a Confirmation element whose success attribute is 1 when the chosen
 * branch succeeds. Each branch sets a local success flag, and one final check writes success 0 for
 * any failure or unrecognised function name. Registration builds its confirmation link through
 * GetConfirmationUrl, which accepts a client-supplied URL only when it lies under the site domain.
 */
using System;

using LORLARIA.QO.N1400.BaseCMS.BL;
using LORLARIA.QO.N1400.BaseCMS.BL.BO;
using Gemini.Utility;

namespace LORLARIA.QO.N1400.BaseCMS.WebApplication.Customer
{
    public class Login_Ajax : Gemini.Core.WebApplication.Base.AjaxComponent
    {
        #region constructor
        public Login_Ajax(Gemini.Core.WebApplication.Base.AjaxComponentParam AjaxRequestParams)
            : base(AjaxRequestParams)
        {
        }
        #endregion

        #region IAjaxComponent Members
        public override String Name
        {
            get
            {
                return "Login_Ajax";
            }
        }

        public override Int64 ClientID
        {
            get
            {
                // Fixed at 0, unlike the page components, which take it from WebPageEngine.
                return 0;
            }
        }

        public override void Load()
        {
            // Runs before any element is written, so whatever the base load emits precedes Config.
            base.Load();

            this.XML.Element.Start("Config");
            this.XML.Element.Attribute<String>("IUA", this.WebPageEngine.IsUserAuthorized ? "1" : "0");
            this.XML.Element.End();

            this.XML.Element.Start("Confirmation");
            // Set true only by a successful branch. The final check uses it to add success 0 when
            // nothing succeeded.
            Boolean isSuccessfull = false;

            // Names are compared exactly and case-sensitively, so "Login" matches no branch and
            // produces success 0.
            if (this.FunctionName.Equals("login"))
            {
                #region Login

                // Only the login branch catches exceptions. Exceptions from logout or register
                // leave Load.
                try
                {
                    String email = Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("login_email"));
                    String password = Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("login_password"));

                    if (email != null && password != null)
                    {
                        LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);

                        isSuccessfull = blCustomer.Login(email, password);

                        if (isSuccessfull)
                        {
                            // The success attribute is written before the User child element is
                            // started, so it belongs to Confirmation.
                            this.XML.Element.Attribute<Int32>("success", 1);
                            this.XML.Element.Start("User");
                            this.XML.Element.Attribute<String>("signature", blCustomer.GetCustomer().DisplayValue);
                            this.XML.Element.End();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));

                    isSuccessfull = false;
                }

                #endregion
            }
            else if (this.FunctionName.Equals("logout"))
            {
                #region Logout

                LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);

                isSuccessfull = blCustomer.Logout();

                if (isSuccessfull)
                {
                    this.XML.Element.Attribute<Int32>("success", 1);
                }

                #endregion
            }
            else if (this.FunctionName.Equals("register"))
            {
                #region Register

                LORLARIA.QO.N1400.BaseCMS.BL.Customer blCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.Customer(this.Environment);

                String name = Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("name"));
                String surname = Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("surname"));
                String email = Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("email"));
                String password = Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("password"));

                String message = null;
                // A null result means registration failed, and message then carries the reason.
                LORLARIA.QO.N1400.BaseCMS.BL.BO.Customer register = blCustomer.Register(name, surname, email, password, out message);

                if (register != null)
                {
                    // The link base comes from the client's url node, validated by
                    // GetConfirmationUrl.
                    String confirmationemail = blCustomer.SendRegisterEmail(register, this.GetConfirmationUrl(Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("url"))));

                    // If registration succeeded but the email returned null, neither success 1 nor
                    // a message is written here; only the final success 0 follows.
                    if (confirmationemail != null)
                    {
                        isSuccessfull = true;

                        this.XML.Element.Attribute<Int32>("success", 1);
                        // The non-null string returned by SendRegisterEmail is echoed to the
                        // client.
                        this.XML.Element.Attribute<String>("confirmationemail", confirmationemail);
                    }
                }
                else
                {
                    this.XML.Element.Attribute<String>("message", message);
                }

                #endregion
            }

            if (!isSuccessfull)
            {
                this.XML.Element.Attribute<Int32>("success", 0);
            }

            this.XML.Element.End();
        }
        #endregion

        /// <summary>
        /// Returns the client url only if it starts with Domain, ignoring case, and the match ends
        /// at a boundary; otherwise it returns Domain followed by URL. With Domain "abc", "abc/x"
        /// and "ABC?q" are accepted, while "abcd/x" is rejected because the next character is "d".
        /// </summary>
        private String GetConfirmationUrl(String url)
        {
            // Formatting turns a null Domain into an empty string, so the Length test is safe and
            // an empty domain rejects every url.
            String domain = String.Format("{0}", this.Environment.Domain);

            if (url != null && domain.Length > 0 && url.StartsWith(domain, StringComparison.OrdinalIgnoreCase))
            {
                // The boundary character is read only when url is longer than domain; the
                // StartsWith test guarantees the index is in range. A domain ending in "/" already
                // marks the boundary.
                if (url.Length == domain.Length || domain.EndsWith("/") || "/?#".IndexOf(url[domain.Length]) >= 0)
                {
                    return url;
                }
            }

            return String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL);
        }
    }
}
