/*
 * Mails a feedback form over SMTP, reading the server, port, credentials, sender, recipient and
 * subject from this plug-in's Description.Params settings. SendEmail composes a plain-text body
 * from the name, e-mail and message, sends it to the configured recipient with a copy to the
 * submitter, and turns any failure into a false result.
 */
using System;
using System.Net.Mail;
using System.Text;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Utility;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.QO.N1400.BaseCMS.BL
{
    public class Feedback : BaseCMS
    {
        public Feedback(IEnvironment Environment) : base(Environment) { }

        public override string Name
        {
			get { return LORLARIA.QO.N1400.BaseCMS.BL.Dictionary.PLUGIN_NAME; }
        }

        public override long ClientID
        {
            // BaseCMS.GetClientList builds its one-entry client list from this value.
            get { return LORLARIA.QO.N1400.BaseCMS.BL.Dictionary.Clients.Feedback_PlugIn; }
        }

        /// <summary>
        /// There is no phone parameter, so the body carries only the name, the e-mail and the
        /// message text.
        /// </summary>
        public bool SendEmail(String Name, String Email, String Message)
        {
            try
            {
                // A port setting that is not a number makes Convert.ToInt32 throw, which lands in
                // the catch and yields false.
                SmtpClient smtpClient = new SmtpClient(this.Description.Params[Dictionary.Params.FeedbackEmail.Server].Value, Convert.ToInt32(this.Description.Params[Dictionary.Params.FeedbackEmail.Port].Value));
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = new System.Net.NetworkCredential(this.Description.Params[Dictionary.Params.FeedbackEmail.User].Value, this.Description.Params[Dictionary.Params.FeedbackEmail.Password].Value);

                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("Witaj,");
                stringBuilder.AppendLine();
                // The subject setting is used twice, here as a body line and again as the mail
                // subject.
                stringBuilder.AppendLine(this.Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value);
                stringBuilder.AppendLine();
                stringBuilder.AppendLine("Imię, nazwisko: " + Name);
                stringBuilder.AppendLine("Email: " + Email);
                stringBuilder.AppendLine();
                stringBuilder.AppendLine("Treść wiadomości:");
                stringBuilder.AppendLine();
                stringBuilder.AppendLine(Message);
                stringBuilder.AppendLine();

                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(this.Description.Params[Dictionary.Params.FeedbackEmail.FromEmail].Value, this.Description.Params[Dictionary.Params.FeedbackEmail.FromName].Value);
                    mail.Subject = this.Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value;
                    mail.Body = stringBuilder.ToString();
                    mail.To.Add(new MailAddress(this.Description.Params[Dictionary.Params.FeedbackEmail.ToEmail].Value));
                    // The submitter's own address receives a copy; if it is malformed, MailAddress
                    // throws and nothing is sent.
                    mail.CC.Add(new MailAddress(Email));
                    smtpClient.Send(mail);
                }
            }
            catch (System.Exception ex)
            {
                // The exception is passed on with the project name and a "BL: …, Method:
                // SendEmail" label, then swallowed so callers get false.
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, String.Format("BL: {0}, Method: {1}", this.Name, "SendEmail"));
                return false;
            }
            // Only reached when Send returned normally.
            return true;
        }
    }
}
