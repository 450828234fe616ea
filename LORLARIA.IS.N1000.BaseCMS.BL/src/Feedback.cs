/*
 * Sends a feedback message as one plain-text email. The SMTP server, port, login, sender,
 * recipient and subject all come from the plugin's Description.Params. SendEmail never throws to
 * its caller: any failure is reported and turned into a false result.
 */
using System;
using System.Net;
using System.Text;
using System.Net.Mail;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;

namespace LORLARIA.IS.N1000.BaseCMS.BL
{
    /// <summary>
    /// Feedback BaseCMS
    /// </summary>
    public class Feedback : BaseCMS
    {
        #region Init
        public Feedback(IEnvironment Environment) : base(Environment) { }
        #endregion

        #region Properties
        public override string Name { get { return Dictionary.PLUGIN_NAME; } }
        public override long ClientID { get { return LORLARIA.IS.N1000.BaseCMS.BL.Dictionary.Clients.Feedback_PlugIn; } }
        #endregion

        #region Methods
        /// <summary>
        /// Wysyła wiadomość z formularza
        /// </summary>
        public bool SendEmail(string Name, string Email, string Message)
        {
            try
            {
                // The port is stored as text. A non-numeric value throws here and, like every
                // failure in this block, ends in the catch with a false result.
                SmtpClient client = new SmtpClient(Description.Params[Dictionary.Params.FeedbackEmail.Server].Value, Convert.ToInt32(Description.Params[Dictionary.Params.FeedbackEmail.Port].Value));
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(Description.Params[Dictionary.Params.FeedbackEmail.User].Value, Description.Params[Dictionary.Params.FeedbackEmail.Password].Value);

                StringBuilder bodyMessage = new StringBuilder();
                bodyMessage.AppendLine("Witaj,");
                bodyMessage.AppendLine();
                // The configured subject is used twice: as a line of the body here and as the
                // message subject below.
                bodyMessage.AppendLine(Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value);
                bodyMessage.AppendLine();
                bodyMessage.AppendLine("Imię, nazwisko: " + Name);
                bodyMessage.AppendLine("Email: " + Email);
                bodyMessage.AppendLine();
                bodyMessage.AppendLine("Treść wiadomości:");
                bodyMessage.AppendLine();
                bodyMessage.AppendLine(Message);
                bodyMessage.AppendLine();

                using (MailMessage msg = new MailMessage())
                {
                    msg.From = new MailAddress(Description.Params[Dictionary.Params.FeedbackEmail.FromEmail].Value, Description.Params[Dictionary.Params.FeedbackEmail.FromName].Value);
                    msg.Subject = Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value;
                    msg.Body = bodyMessage.ToString();
                    msg.To.Add(new MailAddress(Description.Params[Dictionary.Params.FeedbackEmail.ToEmail].Value));
                    // The sender's own address is copied in. An empty or malformed Email, such as
                    // "abc", makes MailAddress throw before Send, so no mail goes out and false is
                    // returned.
                    msg.CC.Add(new MailAddress(Email));

                    client.Send(msg);
                }
            }
            catch (System.Exception ex)
            {
                // The exception is reported with the plugin name and method for context, and then
                // swallowed.
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("BL: {0}, Method: {1}", this.Name, "SendEmail"));
                return false;
            }

            // True only means Send returned without an exception, not that the mail reached its
            // recipients.
            return true;
        }
        #endregion

    }
}
