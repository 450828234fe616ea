/*
 * Business-logic plugin for site customers that ties each customer record to an account user
 * through UserBID. Register saves the user first and then the customer, and removes both if either
 * step fails. SendRegisterEmail mails a link carrying an encrypted "ID#creation date" code, and
 * Confirm decodes that code and sets the Confirmed flag. Login accepts only users whose customer
 * record is Confirmed and not Locked, and then passes the credentials to the environment. RBL and
 * DAL are created in the constructor and build the account, author and customer-table objects on
 * first use, all on the same environment.
 */
using System;
using Gemini.Core.BL.Base;
using Exception = System.Exception;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Utility;

namespace LORLARIA.QO.N1400.BaseCMS.BL
{
    public class Customer : BusinessLogicPlugIn
    {
        /// <summary>
        /// Data access for the customer table; it is built with this plugin so the table object
        /// uses the plugin's environment and driver name.
        /// </summary>
        private DAL _dal;

		/// <summary>
		/// Keeps the environment and creates each related logic object on first access, then
		/// returns that same instance on later calls.
		/// </summary>
		protected class RBL
		{
			private Gemini.Core.BL.Interface.IEnvironment _environment;
			
			internal RBL(Gemini.Core.BL.Interface.IEnvironment Environment) { _environment = Environment; }
            private LORLARIA.FM.N004.Author.BL.Author _blAuthor;
            internal LORLARIA.FM.N004.Author.BL.Author Author
            {
                get 
                {
                    if (_blAuthor == null)
                        _blAuthor = new FM.N004.Author.BL.Author(_environment);
                    return _blAuthor;
                }
            }

            private LORLARIA.FM.N001.Account.BL.Account _blAccount;
            internal LORLARIA.FM.N001.Account.BL.Account Account
            {
                get 
                {
                    if (_blAccount == null)
                        _blAccount = new FM.N001.Account.BL.Account(_environment);
                    return _blAccount;
                }
            }
		}
        private RBL _rbl;

        public Customer(Gemini.Core.BL.Interface.IEnvironment Environment) : base(Environment) 
        {
            _dal = new DAL(this);
            _rbl = new RBL(Environment);
        }

		/// <summary>
		/// Registers the plugin under the Customer client, which is the Dictionary base client ID
		/// plus 3.
		/// </summary>
		public override long ClientID
		{
            get { return Dictionary.Clients.Customer_PlugIn; }
		}
        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        /// <summary>
        /// Credentials are checked against the account first. A matching user with no customer
        /// record, or with one that lacks Confirmed or has Locked set, gives false without calling
        /// Environment.Login.
        /// </summary>
        public bool Login(String Login, String Password)
        {
            LORLARIA.FM.N001.Account.BL.BO.User user = _rbl.Account.User.View.RestoreByLoginOrEmailPassword(Login, Password);
            if (user != null)
            {
                LORLARIA.QO.N1400.BaseCMS.BL.BO.Customer customer = _dal.Customer.Restore(user);
                // Both bits are tested with masks: Flags 2 passes, 0 fails as unconfirmed, and 3
                // fails because Locked is set even though Confirmed is set too.
                if (customer != null && (customer.Flags & BO.Customer.CustomerFlagsType.Confirmed) == BO.Customer.CustomerFlagsType.Confirmed && (customer.Flags & BO.Customer.CustomerFlagsType.Locked) != BO.Customer.CustomerFlagsType.Locked)
                    return Environment.Login(Login, Password);
            }
            return false;
        }

        public bool Logout()
        {
            return Environment.Logout();
        }

        /// <summary>
        /// Metoda informuje czy email jest wolny (czy istnieje juz w systemie). 
        /// True - wolny, można uzyc
        /// False - juz istnieje, nie mozna uzywac
        /// </summary>
        public bool IsEmailFree(String Email)
        {
            // Null and strings shorter than three characters are reported as not free without
            // asking the account; "a@b" is the shortest value passed on.
            if (Email == null || Email.Length < 3)
                return false;
            // For longer input the answer is exactly CheckUserLogin's result.
            if (!_rbl.Account.User.CheckUserLogin(Email))
                return false;
            return true;
        }

        /// <summary>
        /// Metoda zwraca zalogowanego uzytkownika
        /// </summary>
        public BO.Customer GetCustomer()
        {
            // With nobody logged in there is no user to look up, so null is returned.
            if (Environment.User != null)
            {
                BO.Customer customer = _dal.Customer.Restore(Environment.User);
                return customer;
            }
            return null;
        }

        /// <summary>
        /// Metoda aktualizuje współrzędne użytkownika
        /// </summary>
        public bool UpdateCustomer(BO.Customer Customer, String Password)
        {
            // The account user is found through the customer's UserBID; a null customer or an
            // unknown user returns false and nothing is saved.
            if (Customer != null)
            {
                FM.N001.Account.BL.BO.User user =_rbl.Account.User.RestoreByID(Customer.UserBID);
                if (user != null)
                {
                    // The email doubles as the login, so changing a customer's email changes the
                    // name they log in with.
                    user.Login = Customer.Email;
                    user.Surname = Customer.Surename;
                    user.Name = Customer.Forename;
                    // A null password leaves the stored password unchanged.
                    if (Password != null)
                        user.Password = Password;
                    // The customer row is written only after the user save succeeds, so a failed
                    // user save leaves both records as they were.
                    if (_rbl.Account.User.Save(user).Success)
                        return _dal.Customer.Update(Customer);
                }
            }
            return false;
        }

        /// <summary>
        /// The user is saved before the customer because the user's new ID is stored in UserBID.
        /// Any path that does not return the new customer falls through to the cleanup below and
        /// returns null with ErrorMessage set.
        /// </summary>
        public BO.Customer Register(String Name, String Surname, String Email, String Password, out String ErrorMessage)
        {
            ErrorMessage = null;
            FM.N001.Account.BL.BO.User user = _rbl.Account.User.New();
            user.Flags = FM.N001.Account.BL.BO.User.FlagsType.None;
                user.GroupID = null;
                user.Login = Email;
                user.Name = Name;
                user.Password = Password;
                user.Surname = Surname;
                FM.N004.Author.BL.BO.Author author = null;
            BO.Customer customer = null;
            try
            {
                if (_rbl.Account.User.Save(user).Success)
                {
                    customer = _dal.Customer.New();
                    customer.Forename = Name;
                    customer.Surename = Surname;
                    customer.Email = Email;
                    customer.UserBID = user.ID;
                    // New customers start with no flags, so Login refuses them until Confirm sets
                    // Confirmed.
                    customer.Flags = BO.Customer.CustomerFlagsType.None;
                    if (_dal.Customer.Create(customer))
                        return customer;
                }
            }
            catch (Exception ex)
            {
                // The exception text becomes ErrorMessage, and the exception is also reported
                // through the debug mailer.
                ErrorMessage = ex.Message;
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Empty);
            }

            // Reached without an exception when User.Save or Create reports failure; the message
            // then comes from the translator under the plugin name.
            if (ErrorMessage == null)
                ErrorMessage = Environment.Translator[this.Name, Dictionary.Strings.Error_UnknowRegisterCustomerError];

            // Cleanup removes whatever may have been created, the customer first and the user
            // last, and the user removal runs even when its save failed. Errors here are only
            // reported, and ErrorMessage keeps the first failure.
            try
            {
                if (customer != null)
                    _dal.Customer.Remove(customer);

                if (author != null)
                    _rbl.Author.Remove(author);

                _rbl.Account.User.Remove(user, ClientID);
            }
            catch (Exception ex)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Empty);
            }
            return null;
        }

        /// <summary>
        /// Returns false when the code does not resolve to a customer. Otherwise it ORs in
        /// Confirmed and keeps the other bits, so Flags 1 (Locked) becomes 3 and that customer
        /// still cannot log in.
        /// </summary>
        public bool Confirm(String HashString)
        {
            LORLARIA.QO.N1400.BaseCMS.BL.BO.Customer customer = GetCustomerByHash(HashString);
            if (customer != null)
            {
                customer.Flags = customer.Flags | BO.Customer.CustomerFlagsType.Confirmed;
                return _dal.Customer.Update(customer);
            }
            return false;
        }

        /// <summary>
        /// Metoda odczytuje klienta na podstawie przekazanego parametru w formie: ZASZYFROWANE (IDKlienta # DataUtworzenia)
        /// </summary>
        public LORLARIA.QO.N1400.BaseCMS.BL.BO.Customer GetCustomerByHash(String HashString)
        {
            // Reverses GetHash: the decrypted text must split on '#' into exactly two parts, and
            // only the first part, the customer ID, is used for the lookup.
            try
            {
                String decrypt = Gemini.Utility.Cipher.Rindel.Decrypt(HashString);
                // For example, "42#<creation date>" yields ["42", "<creation date>"] and customer
                // 42 is restored; text with no '#', or with two of them, returns null.
                String[] array = decrypt.Split('#');
                if (array.Length != 2)
                    return null;

                long CustomerID = 0;
                // A non-numeric ID is swallowed here and left at 0, which the next check turns
                // into null.
                try { CustomerID = long.Parse(array[0]); }
                catch { }

                if (CustomerID == 0)
                    return null;
                
                return _dal.Customer.Restore(CustomerID);
            }
            catch (Exception ex)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Empty);
            }
            return null;
        }

        /// <summary>
        /// Metoda tworzy haszcode na podstawie: ID klienta i daty stworzenia
        /// </summary>
        public String GetHash(LORLARIA.QO.N1400.BaseCMS.BL.BO.Customer Customer)
        {
            // Customer.Extension.CreateDate must have a value, or Value throws. The date is
            // formatted with the current culture, so the encrypted text depends on the culture
            // settings.
            String s = String.Format("{0}#{1}", Customer.ID, Customer.Extension.CreateDate.Value);
            return Gemini.Utility.Cipher.Rindel.Encrypt(s);
        }

        /// <summary>
        /// Returns the account password only when the account found by login or email also has a
        /// customer record; otherwise returns null.
        /// </summary>
        public String GetUserPassword(String Email)
        {
            FM.N001.Account.BL.BO.User user = _rbl.Account.User.View.RestoreByLoginOrEmail(Email);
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
        /// Metoda wysyła e-mailem hasło dla klienta
        /// </summary>
        public bool SendRemindPasswordEmail(String Email)
        {
            // With no matching customer the method returns false without contacting the mail
            // server.
            String password = GetUserPassword(Email);
            if (password != null)
            {
                try
                {
                    // Server, port and credentials come from the plugin's RemindEmail parameters;
                    // a non-numeric port makes Convert.ToInt32 throw, and the catch turns that
                    // into false.
                    System.Net.Mail.SmtpClient clientSmtp = new System.Net.Mail.SmtpClient(Description.Params[Dictionary.Params.RemindEmail.Server].Value, Convert.ToInt32(Description.Params[Dictionary.Params.RemindEmail.Port].Value));
                    clientSmtp.UseDefaultCredentials = false;
                    clientSmtp.Credentials = new System.Net.NetworkCredential(Description.Params[Dictionary.Params.RemindEmail.User].Value, Description.Params[Dictionary.Params.RemindEmail.Password].Value);

                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    builder.AppendLine("Witaj,"); builder.AppendLine();
                    builder.AppendLine("Twoje hasło to:");
                    builder.AppendLine(password); builder.AppendLine();
                    builder.AppendLine("BrasaZa");

                    // The message is disposed once Send returns or throws.
                    using (System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage())
                    {
                        message.From = new System.Net.Mail.MailAddress(Description.Params[Dictionary.Params.RemindEmail.FromEmail].Value, Description.Params[Dictionary.Params.RemindEmail.FromName].Value);
                        message.Subject = Description.Params[Dictionary.Params.RemindEmail.Subject].Value;
                        message.Body = builder.ToString();
                        message.To.Add(new System.Net.Mail.MailAddress(Email));
                        clientSmtp.Send(message);
                    }
                }
                catch (Exception ex)
                {
                    // The report names the plugin and the method, and the caller only sees false.
                    Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("BL: {0}, Method: {1}", Name, "SendRemindPasswordEmail"));
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Metoda wysyla email rejestracyjny na podany adres. Metoda zwraca adres URl do strony do potwierdzenia rejestracji.
        /// </summary>
        public String SendRegisterEmail(BO.Customer Customer, String ConfirmURL)
        {
            // The returned link is the same one placed in the email body; null means that hashing,
            // configuration or sending failed.
            try
            {
                String confirmCode = GetHash(Customer);

                // Chooses the separator for the confirm parameter: "/confirm" becomes "/confirm?"
                // and "page?id=5" becomes "page?id=5&".
                if (ConfirmURL.IndexOf("?") > 0)
                    ConfirmURL += "&";
                else
                    ConfirmURL += "?";

                // Settings come from the RegisterEmail parameter keys; a non-numeric port ends in
                // the catch and a null result.
                System.Net.Mail.SmtpClient clientSmtp = new System.Net.Mail.SmtpClient(Description.Params[Dictionary.Params.RegisterEmail.Server].Value, Convert.ToInt32(Description.Params[Dictionary.Params.RegisterEmail.Port].Value));
                clientSmtp.UseDefaultCredentials = false;
                clientSmtp.Credentials = new System.Net.NetworkCredential(Description.Params[Dictionary.Params.RegisterEmail.User].Value, Description.Params[Dictionary.Params.RegisterEmail.Password].Value);

                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.AppendLine("Witaj,"); builder.AppendLine();
                builder.AppendLine("Dziękujemy za korzystanie z serwisu firmy BrasaZa. Twoje konto zostało utworzone i wymaga aktywacji. ");
                builder.AppendLine();
                builder.AppendLine("Aby aktywować konto w serwisie firmy BrasaZa kliknij w ten link:");
                builder.AppendLine(String.Concat(ConfirmURL, "confirm=", confirmCode)); builder.AppendLine();
                builder.AppendLine("lub skopiuj i wklej w pasku adresowym przeglądarki internetowej.");
                builder.AppendLine();
                builder.AppendLine("Jeśli nie jesteś osobą, która założyła konto w serwisie firmy BrasaZa, prosimy, nie klikaj w powyższy link.");
                builder.AppendLine();
                builder.AppendLine("Pozdrawiamy");
                builder.AppendLine("BrasaZa");

                using (System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage())
                {
                    message.From = new System.Net.Mail.MailAddress(Description.Params[Dictionary.Params.RegisterEmail.FromEmail].Value, Description.Params[Dictionary.Params.RegisterEmail.FromName].Value);
                    message.Subject = Description.Params[Dictionary.Params.RegisterEmail.Subject].Value;
                    message.Body = builder.ToString();
                    message.To.Add(new System.Net.Mail.MailAddress(Customer.Email));
                    clientSmtp.Send(message);
                }

                return String.Format("{0}confirm={1}", ConfirmURL, confirmCode);
            }
            catch (Exception ex)
            {
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("BL: {0}, Method: {1}", Name, "SendRegisterEmail"));
            }
            return null;
        }

        /// <summary>
        /// Wraps the plugin and builds, on first use, one customer table object that every call
        /// through _dal shares.
        /// </summary>
        internal class DAL
        {
            protected Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;

            protected internal DAL(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            private LORLARIA.QO.N1400.BaseCMS.BL.DAL.Customer _dalCustomer;
            internal LORLARIA.QO.N1400.BaseCMS.BL.DAL.Customer Customer
            {
                get 
                {
                    if (_dalCustomer == null)
                        _dalCustomer = new LORLARIA.QO.N1400.BaseCMS.BL.DAL.Customer(_businessLogicPlugIn);
                    return _dalCustomer;
                }
            }
        }
    }
}
