/*
 * Sends a feedback form's name, address and message as a plain-text e-mail, with the server, port,
 * credentials, sender, recipient and subject all read from the plug-in's configured parameters.
 * SendEmail reports the outcome as a bool instead of throwing: any exception while building or
 * sending the message goes to Debug.SendExeptionViaEmali with the project name and a class/method
 * label, and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Gemini.Core.BL.Interface;
using Gemini.Utility;
using System.Net.Mail;
using System.Net;

namespace LORLARIA.TL.N1502.CydaDor.BL
{
    public class Feedback : BaseCMS
    {
        public Feedback(IEnvironment Environment) : base (Environment) { }

        public override string Name
        {
            get { return Dictionary.PLUGIN_NAME; }
        }

        public bool SendEmail(string Name, string Email, string Message)
        {
            try
            { 
                // A non-numeric Port parameter makes Convert.ToInt32 throw, which the catch below
                // turns into false.
                SmtpClient client = new SmtpClient(Description.Params[Dictionary.Params.FeedbackEmail.Server].Value, Convert.ToInt32(Description.Params[Dictionary.Params.FeedbackEmail.Port].Value));
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(Description.Params[Dictionary.Params.FeedbackEmail.User].Value, Description.Params[Dictionary.Params.FeedbackEmail.Password].Value);
      
                // The body repeats the configured Subject under the greeting, then gives the
                // sender's name and address, then the message text, with each block set apart by a
                // blank line.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Witaj,");
                sb.AppendLine();
                sb.AppendLine(Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value);
                sb.AppendLine();
                sb.AppendLine("Imię, nazwisko: " + Name);
                sb.AppendLine("Email: " + Email);
                sb.AppendLine();
                sb.AppendLine("Treść wiadomości:");
                sb.AppendLine();
                sb.AppendLine(Message);
                sb.AppendLine();

                using (MailMessage message = new MailMessage())
                {
                    message.From = new System.Net.Mail.MailAddress(Description.Params[Dictionary.Params.FeedbackEmail.FromEmail].Value, Description.Params[Dictionary.Params.FeedbackEmail.FromName].Value);
                    message.Subject = Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value;
                    message.Body = sb.ToString();
                    message.To.Add(new System.Net.Mail.MailAddress(Description.Params[Dictionary.Params.FeedbackEmail.ToEmail].Value));
                    // The sender gets a copy. A malformed Email makes MailAddress throw before
                    // Send is reached, so nothing is mailed and false is returned.
                    message.CC.Add(new System.Net.Mail.MailAddress(Email));
                    client.Send(message);
                }
            }
            catch (Exception exc)
            {
                // The label reads, for example, "BL: <PLUGIN_NAME>, Method: SendEmail".
                Debug.SendExeptionViaEmali(Environment.ProjectName, exc, String.Format("BL: {0}, Method: {1}", this.Name, "SendEmail"));
                return false;
            }
            return true;
        }
    }    
}
