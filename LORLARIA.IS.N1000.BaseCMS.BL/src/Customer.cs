/*
 * Business-logic plugin for site customers that handles registration, email confirmation, login
 * gating, profile updates and password reminders. Each customer row in this module's table is
 * linked through UserBID to a user account in the account module. The account module is reached
 * through the lazily built RBL helpers, and the customer table through the nested DAL wrapper.
 * Register saves the user first and then the customer, and tries to remove both if anything fails.
 * The confirmation link carries an encrypted "ID#CreateDate" code that GetCustomerByHash decodes
 * and Confirm uses to set the Confirmed flag, which Login then requires along with a clear Locked
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Text;

using LORLARIA.IS.N1000.BaseCMS.BL.BO;
using LORLARIA.IS.N1000.BaseCMS.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using Exception = System.Exception;

namespace LORLARIA.IS.N1000.BaseCMS.BL
{
    /// <summary>
    /// Customer BaseCMS
    /// </summary>
    public class Customer : BusinessLogicPlugIn
    {
        /// <summary>
        /// Created in the constructor and shared by every method that reads or writes the customer
        /// table.
        /// </summary>
        private DAL _dal;
        /// <summary>
        /// Gives access to the account and author plugins, all built on this plugin's environment.
        /// </summary>
        private RBL _rbl;

        #region Init
        public Customer(IEnvironment Environment) : base(Environment) 
        {
            _dal = new DAL(this);
            _rbl = new RBL(Environment);
        }
        #endregion

        #region Properties
        public override long ClientID { get { return LORLARIA.IS.N1000.BaseCMS.BL.Dictionary.Clients.Customer_PlugIn; } }
        public override string Name { get { return Dictionary.PLUGIN_NAME; } }
        #endregion

        #region Local Enviroments

        /// <summary>
        /// Each property builds its plugin on first use and returns the same instance afterwards,
        /// so a call that never touches Author never creates it.
        /// </summary>
        protected class RBL
        {
            IEnvironment _environment;

            LORLARIA.FM.N004.Author.BL.Author _blAuthor;
            LORLARIA.FM.N001.Account.BL.Account _blAccount;

            internal RBL(IEnvironment Environment)
            {
                _environment = Environment;
            }

            internal LORLARIA.FM.N004.Author.BL.Author Author
            {
                get
                {
                    if (_blAuthor == null)
                        _blAuthor = new LORLARIA.FM.N004.Author.BL.Author(_environment);

                    return _blAuthor;
                }
            }

            internal LORLARIA.FM.N001.Account.BL.Account Account
            {
                get
                {
                    if (_blAccount == null)
                        _blAccount = new LORLARIA.FM.N001.Account.BL.Account(_environment);

                    return _blAccount;
                }
            }
        }

        /// <summary>
        /// Wraps the customer table object and creates it on first access, bound to this plugin so
        /// it uses the plugin's environment and driver name.
        /// </summary>
        internal class DAL
        {
            protected BusinessLogicPlugIn _businessLogicPlugIn;
            LORLARIA.IS.N1000.BaseCMS.BL.DAL.Customer _dalCustomer;

            protected internal DAL(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            internal LORLARIA.IS.N1000.BaseCMS.BL.DAL.Customer Customer
            {
                get
                {
                    if (_dalCustomer == null)
                        _dalCustomer = new LORLARIA.IS.N1000.BaseCMS.BL.DAL.Customer(_businessLogicPlugIn);

                    return _dalCustomer;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Login runs in two steps: first the credentials and the customer's flags are checked
        /// here, and only then is the session login handed to the environment.
        /// </summary>
        public bool Login(string Login, string Password)
        {
            // Looks up the account by login or email together with the password; null means no
            // match, and the method falls through to return false.
            LORLARIA.FM.N001.Account.BL.BO.User user = _rbl.Account.User.View.RestoreByLoginOrEmailPassword(Login, Password);

            if (user != null)
            {
                BO.Customer customer = _dal.Customer.Restore(user);

                // The customer must exist, have Confirmed set and have Locked clear: Flags 2
                // passes, while 0 (unconfirmed) and 3 (confirmed but locked) both fail.
                if (customer != null && (customer.Flags & BO.Customer.CustomerFlagsType.Confirmed) == BO.Customer.CustomerFlagsType.Confirmed
                    && (customer.Flags & BO.Customer.CustomerFlagsType.Locked) != BO.Customer.CustomerFlagsType.Locked)
                {
                    // The same raw credentials are passed on, so the result depends on the
                    // environment's own login accepting them.
                    return Environment.Login(Login, Password);
                }
            }

            return false;
        }

        public bool Logout()
        {
            return Environment.Logout();
        }

        /// <summary>
        /// Sprawdza czy e-mail jest wolny lub prawidłowy
        /// </summary>
        /// <param name="Email"></param>
        /// <returns>
        /// False - jeżeli login jest niedostepny lub nie prawidłowy
        /// </returns>
        public bool IsEmailFree(string Email)
        {
            // Null input and strings shorter than three characters are rejected before the account
            // module is asked.
            if (Email == null || Email.Length < 3)
                return false;

            // The answer otherwise rests entirely on the account module's CheckUserLogin for this
            // value.
            if (!_rbl.Account.User.CheckUserLogin(Email))
                return false;

            return true;
        }

        /// <summary>
        /// Returns null when no user is logged in, and also when the logged-in user has no linked
        /// customer row.
        /// </summary>
        public BO.Customer GetCustomer()
        {
            if (Environment.User != null)
            {
                BO.Customer customer = _dal.Customer.Restore(Environment.User);
                return customer;
            }

            return null;
        }

        /// <summary>
        /// Returns true only when the linked user is found, the user save succeeds and the customer
        /// update succeeds, in that order.
        /// </summary>
        public bool UpdateCustomer(BO.Customer Customer, string Password)
        {
            if (Customer != null)
            {
                LORLARIA.FM.N001.Account.BL.BO.User user = _rbl.Account.User.RestoreByID(Customer.UserBID);

                if (user != null)
                {
                    // The customer's email doubles as the account login, so changing Email also
                    // changes what Login accepts.
                    user.Login = Customer.Email;
                    user.Surname = Customer.Surename;
                    user.Name = Customer.Forename;

                    // Null keeps the current password; any other value, including an empty string,
                    // replaces it.
                    if (Password != null)
                        user.Password = Password;

                    if (_rbl.Account.User.Save(user).Success)
                    {
                        // Runs only after the user save succeeds; if this update returns false,
                        // the user changes have already been stored.
                        return _dal.Customer.Update(Customer);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Dodaje klienta i użytkownika
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Surname"></param>
        /// <param name="Email"></param>
        /// <param name="Password"></param>
        /// <param name="ErrorMessage"></param>
        /// <returns>
        /// * Null - wystąpił błąd
        /// </returns>
        public BO.Customer Register(string Name, string Surname, string Email, string Password, out string ErrorMessage)
        {
            // Set first because it is an out parameter, and the code further down tests it for
            // null to decide whether a generic message is needed.
            ErrorMessage = null;

            // The account is created with no flags, no group and the email as its login, which
            // matches how Login and UpdateCustomer treat Email.
            LORLARIA.FM.N001.Account.BL.BO.User user = _rbl.Account.User.New();
            user.Flags = LORLARIA.FM.N001.Account.BL.BO.User.FlagsType.None;
            user.GroupID = null;
            user.Login = Email;
            user.Name = Name;
            user.Password = Password;
            user.Surname = Surname;

            BO.Customer customer = null;

            try
            {
                // The customer row is created only after the user is saved, because it stores
                // user.ID as read after that save in UserBID.
                if (_rbl.Account.User.Save(user).Success)
                {
                    customer = _dal.Customer.New();
                    customer.Forename = Name;
                    customer.Surename = Surname;
                    customer.Email = Email;
                    customer.UserBID = user.ID;
                    // Starts with no flags, so the customer cannot log in until Confirm sets the
                    // Confirmed bit.
                    customer.Flags = BO.Customer.CustomerFlagsType.None;

                    _dal.Customer.Create(customer);

                    return customer;
                }
            }
            catch (Exception ex)
            {
                // The exception text becomes the caller's error message, and the exception is also
                // reported through the debug helper.
                ErrorMessage = ex.Message;

                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, "");
            }

            // This line is reached with no message when Save reports failure without throwing; a
            // translated generic message is then looked up using this plugin's name.
            if (ErrorMessage == null)
                ErrorMessage = Environment.Translator[this.Name, Dictionary.Strings.Error_UnknowRegisterCustomerError];
           
            // Cleanup runs on every failure path. The customer is removed only if New() returned
            // one, which can happen when Create throws after it. The user is always passed to
            // Remove, and errors here are reported but not rethrown.
            try
            {
                if(customer != null)
                    _dal.Customer.Remove(customer);

                _rbl.Account.User.Remove(user, ClientID);
            }
            catch (Exception ex)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, "");
            }

            // Null signals failure; ErrorMessage then holds either the exception's text or the
            // translated generic message.
            return null;
        }

        public bool Confirm(string HashString)
        {
            BO.Customer customer = GetCustomerByHash(HashString);

            if (customer != null)
            {
                // ORs in the bit so other flags survive; for example, a Locked customer (1)
                // becomes 3 and still cannot log in.
                customer.Flags = customer.Flags | BO.Customer.CustomerFlagsType.Confirmed;

                return _dal.Customer.Update(customer);
            }

            return false;
        }

        /// <summary>
        /// Any failure to decrypt, parse or restore is reported and yields null rather than an
        /// exception.
        /// </summary>
        public BO.Customer GetCustomerByHash(string HashString)
        {
            try
            {
                string stringToEncrypt = Gemini.Utility.Cipher.Rindel.Decrypt(HashString);

                // GetHash joins the ID and the creation date with '#', so a valid code splits into
                // exactly two parts; any other count is rejected.
                var tmp = stringToEncrypt.Split('#');

                if (tmp.Length != 2)
                    return null;

                long customerID = 0;
                // A non-numeric first part leaves the ID at 0, which the next check turns into
                // null; only this first part is used for the lookup.
                try { customerID = Int64.Parse(tmp[0]); }
                catch { }

                if (customerID == 0)
                    return null;

                return _dal.Customer.Restore(customerID);
            }
            catch (Exception ex)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, "");
            }

            return null;
        }

        public string GetHash(BO.Customer Customer)
        {
            // Builds "ID#CreateDate", for example "42#" followed by the date text; CreateDate must
            // have a value, or .Value throws.
            string stringToEncrypt = String.Format("{0}#{1}", Customer.ID, Customer.Extension.CreateDate.Value);

            return Gemini.Utility.Cipher.Rindel.Encrypt(stringToEncrypt);
        }

        public string GetUserPassword(string Email)
        {
            // Looks up by login or email without a password, and the password is returned only
            // when a linked customer row exists.
            LORLARIA.FM.N001.Account.BL.BO.User user = _rbl.Account.User.View.RestoreByLoginOrEmail(Email);

            if (user != null)
            {
                BO.Customer customer = _dal.Customer.Restore(user);

                if (customer != null)
                {
                    return user.Password;
                }
            }

            return null;
        }

        /// <summary>
        /// Wysyła wiadomość z hasłem
        /// </summary>
        public bool SendRemindPasswordEmail(string Email)
        {
            // Null from GetUserPassword, meaning no such account or no linked customer, ends the
            // method with false and no mail sent.
            string newPassword = GetUserPassword(Email);
            if (newPassword != null)
            {
                try
                {
                    // The server, port and credentials come from the plugin's RemindEmail
                    // parameters; a port that is not numeric throws here and is caught below as a
                    // false result.
                    System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(Description.Params[Dictionary.Params.RemindEmail.Server].Value, Convert.ToInt32(Description.Params[Dictionary.Params.RemindEmail.Port].Value));
                    client.UseDefaultCredentials = false;
                    client.Credentials = new System.Net.NetworkCredential(Description.Params[Dictionary.Params.RemindEmail.User].Value, Description.Params[Dictionary.Params.RemindEmail.Password].Value);

                    System.Text.StringBuilder bodyMessage = new System.Text.StringBuilder();
                    bodyMessage.AppendLine("Witaj,");
                    bodyMessage.AppendLine();
                    bodyMessage.AppendLine("Twoje hasło to:");
                    bodyMessage.AppendLine(newPassword);
                    bodyMessage.AppendLine();
                    bodyMessage.AppendLine("Pozdrawiamy");
                    bodyMessage.AppendLine("ELVAREL");

                    using (System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage())
                    {
                        msg.From = new System.Net.Mail.MailAddress(Description.Params[Dictionary.Params.RemindEmail.FromEmail].Value, Description.Params[Dictionary.Params.RemindEmail.FromName].Value);
                        msg.Subject = Description.Params[Dictionary.Params.RemindEmail.Subject].Value;
                        msg.Body = bodyMessage.ToString();
                        msg.To.Add(new System.Net.Mail.MailAddress(Email));

                        client.Send(msg);
                    }
                }
                catch (Exception ex)
                {
                    Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("BL: {0}, Method: {1}", Name, "SendRemindPasswordEmail"));
                    return false;
                }

                // True means only that SmtpClient.Send returned without throwing.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Wysyła wiadomość z potzwierdzeniem rejestracji
        /// </summary>
        public string SendRegisterEmail(LORLARIA.IS.N1000.BaseCMS.BL.BO.Customer Customer, string ConfirmURL)
        {
            // Any failure, including a null ConfirmURL or missing mail parameters, is reported and
            // yields null.
            try
            {
                string code = GetHash(Customer);

                // Picks the query separator: "page.aspx" becomes "page.aspx?" and "page.aspx?id=5"
                // becomes "page.aspx?id=5&", so the confirm code can be appended as a parameter.
                if (ConfirmURL.IndexOf("?") > 0)
                    ConfirmURL += "&";
                else
                    ConfirmURL += "?";

                // Same setup as the reminder mail, but the settings are read from the
                // RegisterEmail parameter keys.
                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(Description.Params[Dictionary.Params.RegisterEmail.Server].Value, Convert.ToInt32(Description.Params[Dictionary.Params.RegisterEmail.Port].Value));
                client.UseDefaultCredentials = false;
                client.Credentials = new System.Net.NetworkCredential(Description.Params[Dictionary.Params.RegisterEmail.User].Value, Description.Params[Dictionary.Params.RegisterEmail.Password].Value);

                System.Text.StringBuilder bodyMessage = new System.Text.StringBuilder();
                bodyMessage.AppendLine("Witaj,");
                bodyMessage.AppendLine();
                bodyMessage.AppendLine("Dziękujemy za korzystanie z serwisu firmy ELVAREL. Twoje konto zostało utworzone i wymaga aktywacji. ");
                bodyMessage.AppendLine();
                bodyMessage.AppendLine("Aby aktywować konto w serwisie firmy ELVAREL kliknij w ten link:");
                // The link carries the code under the name "confirm"; the page it points to is
                // expected to pass that value to Confirm.
                bodyMessage.AppendLine(ConfirmURL + "confirm=" + code);
                bodyMessage.AppendLine();
                bodyMessage.AppendLine("lub skopiuj i wklej w pasku adresowym przeglądarki internetowej.");
                bodyMessage.AppendLine();
                bodyMessage.AppendLine("Jeśli nie jesteś osobą, która założyła konto w serwisie firmy ELVAREL, prosimy, nie klikaj w powyższy link.");
                bodyMessage.AppendLine();
                bodyMessage.AppendLine("Pozdrawiamy");
                bodyMessage.AppendLine("ELVAREL");

                using (System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage())
                {
                    msg.From = new System.Net.Mail.MailAddress(Description.Params[Dictionary.Params.RegisterEmail.FromEmail].Value, Description.Params[Dictionary.Params.RegisterEmail.FromName].Value);
                    msg.Subject = Description.Params[Dictionary.Params.RegisterEmail.Subject].Value;
                    msg.Body = bodyMessage.ToString();
                    msg.To.Add(new System.Net.Mail.MailAddress(Customer.Email));

                    client.Send(msg);
                }

                // Returns the same link that was mailed, built from the URL after its separator
                // was appended.
                return String.Format("{0}confirm={1}", ConfirmURL, code);
            }
            catch (Exception ex)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("BL: {0}, Method: {1}", Name, "SendRegisterEmail"));
            }

            return null;
        }
        #endregion
    }
}
