/*
 * Sends a feedback form message by SMTP. The server, login, sender, recipient and subject come
 * from this plug-in's description params, keyed by the names in Dictionary.Params.FeedbackEmail.
 * Any failure along the way is logged and turned into a false result, so callers learn only
 * whether the mail went out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Mail;
using System.Net;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using LORLARIA.WA.N310.StaticPage;

namespace LORLARIA.ZB.N1201.BaseCMS.BL
{
  public class Feedback : BaseCMS
  {
    public Feedback(IEnvironment Environment) : base(Environment) { }

    #region Properties

    public override string Name
    {
      get { return Dictionary.PLUGIN_NAME; }
    }

    public override Int64 ClientID
    {
      get { return Dictionary.Clients.Feedback_PlugIn; }
    }
    
    #endregion

    #region Public methods

    public bool SendEmail(string Name, string Email, string Message)
    {
      try
      {
        // The port is fixed at 25. A missing param throws here, inside the try, and the method
        // returns false.
        var smtpClient = new SmtpClient(Description.Params[Dictionary.Params.FeedbackEmail.Server].Value, 25);
        smtpClient.UseDefaultCredentials = false;
        smtpClient.Credentials = new NetworkCredential(
          Description.Params[Dictionary.Params.FeedbackEmail.User].Value,
          Description.Params[Dictionary.Params.FeedbackEmail.Password].Value
          );

        // The configured subject is repeated in the body. After it come the sender's name and
        // e-mail and then the message text, each block set off by blank lines.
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

        // The message is disposed once Send returns or throws.
        using (MailMessage msg = new MailMessage())
        {
          msg.From = new MailAddress(Description.Params[Dictionary.Params.FeedbackEmail.FromEmail].Value, Description.Params[Dictionary.Params.FeedbackEmail.FromName].Value);
          msg.Subject = Description.Params[Dictionary.Params.FeedbackEmail.Subject].Value;
          msg.Body = sb.ToString();
          msg.To.Add(new MailAddress(Description.Params[Dictionary.Params.FeedbackEmail.ToEmail].Value));
          // The sender gets a copy and replies go to them. An address MailAddress cannot parse
          // throws, and the method then returns false without sending.
          msg.CC.Add(new MailAddress(Email));
          msg.ReplyTo = new MailAddress(Email);

          smtpClient.Send(msg);
        }
      }
      catch (System.Exception Error)
      {
        // The log entry names this plug-in and the method, so failed sends can be told apart from
        // other errors.
        Gemini.Utility.Debug.Log(Environment.ProjectName, Error, string.Format("BL: {0}, Method: {1}", this.Name, "SendEmail"));
        return false;
      }
      return true;
    }

    #endregion
  }
}
