/*
 * Sends a submitted feedback form as an e-mail over SMTP, taking the server, port, credentials,
 * addresses and subject from this plug-in's Description.Params settings. SendEmail builds a
 * plain-text body, mails it to the configured recipient with a copy to the submitter, and reports
 * the outcome as a bool instead of throwing.
 */
using System.Net;
using System.Net.Mail;
using System.Text;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Utility;

namespace LORLARIA.MS.N1503.BL
{
    public class Feedback : BaseCMS
    {
        public Feedback(IEnvironment Environment) : base(Environment) { }

        public override string Name { get { return Dictionary.PLUGIN_NAME; } }
        public override long ClientID { get { return Dictionary.Clients.Feedback_PlugIn; } }
        
        /// <summary>
        /// Phone may be null or empty: it is appended as it is, so the body then shows the phone
        /// label with nothing after it.
        /// </summary>
        public bool SendEmail(string Name, string Email, string Message, string Phone)
        {
            try
            {
                // The port setting goes through Convert.ToInt32, so a non-numeric value throws
                // here and the method ends in the catch, returning false.
                SmtpClient MailServer = new SmtpClient(Description.Params[Dictionary.Params.FeedbackEmail.Server].Value, System.Convert.ToInt32(Description.Params[Dictionary.Params.FeedbackEmail.Port].Value));
                MailServer.UseDefaultCredentials = false;
                MailServer.Credentials = new NetworkCredential(Description.Params[Dictionary.Params.FeedbackEmail.User].Value,
                    Description.Params[Dictionary.Params.FeedbackEmail.Password].Value);

                StringBuilder MessageGenerator = new StringBuilder();
                MessageGenerator.AppendLine("Witaj,");
                MessageGenerator.AppendLine();
                // The configured subject is written into the body under the greeting line, as well
                // as being set as the mail subject below.
                MessageGenerator.AppendLine(Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value);
                MessageGenerator.AppendLine();
                MessageGenerator.AppendLine("Imię, nazwisko: " + Name);
                MessageGenerator.AppendLine("Email: " + Email);
                MessageGenerator.AppendLine("Telefon: " + Phone);
                MessageGenerator.AppendLine();
                MessageGenerator.AppendLine("Treść wiadomości:");
                MessageGenerator.AppendLine();
                MessageGenerator.AppendLine(Message);
                MessageGenerator.AppendLine();

                using (MailMessage Mailer = new MailMessage())
                {
                    Mailer.From = new MailAddress(Description.Params[Dictionary.Params.FeedbackEmail.FromEmail].Value, Description.Params[Dictionary.Params.FeedbackEmail.FromName].Value);
                    Mailer.Subject = Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value;
                    Mailer.Body = MessageGenerator.ToString();

                    Mailer.To.Add(new MailAddress(Description.Params[Dictionary.Params.FeedbackEmail.ToEmail].Value));
                    // A malformed submitter address makes MailAddress throw, so nothing is sent
                    // and the result is false.
                    Mailer.CC.Add(new MailAddress(Email));  
                    MailServer.Send(Mailer);
                }
            }
            catch (System.Exception Exception)
            {
                // Any failure while building or sending is reported with the project name and a
                // label naming this class and method, and then swallowed.
                Debug.SendExeptionViaEmali(Environment.ProjectName, Exception,
                    string.Format("BL: {0}, Method: {1}", this.Name, "SendEmail")
                    );
                return false;
            }
            // Reached only when Send has returned without throwing.
            return true;
        }
    }
}
