/*
 * Gmina records are read and saved through the data layer reached via BLP.DAL, and votes (Glos)
 * are registered, mailed and confirmed through the same layer. Glosuj stores a vote, and then,
 * only when the email option is exactly "true", sends a message whose body is the configured
 * template with a query string filled in. The SMTP settings are read from the variable repository
 * on every send. A vote whose mail went out gets IsBanned set to true and is updated, so IsBanned
 * acts as the "mail sent" mark. SendGlosEmail repeats the send for stored votes that are not yet
 * marked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Mail;
using LORLARIA.RG.N1504.BL.BO;
using Gemini.Core.BL.Base;

namespace LORLARIA.RG.N1504.BL
{
    public partial class RankingGmin
    {
		/// <summary>
		/// Every member works through BLP, which gives access to the data layer (DAL) and the
		/// variable repository (RBL).
		/// </summary>
		public class GminaBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<LORLARIA.RG.N1504.BL.RankingGmin>
		{
			public GminaBL(LORLARIA.RG.N1504.BL.RankingGmin BL) : base(BL) { }

			public List<Gmina> Restore()
			{
				return this.BLP.DAL.Gmina.Restore();
			}

			/// <summary>
			/// The new modifier hides an inherited Restore with the same signature, so callers
			/// holding a GminaBL get the DAL lookup by ID.
			/// </summary>
			public new Gmina Restore(long? ID)
			{
				return this.BLP.DAL.Gmina.Restore(ID);
			}

			public MethodResult Save(Gmina Gmina)
			{
				MethodResult result = new MethodResult();

				// A null ID means the record is not stored yet, so it is created; otherwise it is
				// updated. The DAL's return value becomes the result's success.
				if (Gmina.ID != null)
				{
					result.SetSuccess = this.BLP.DAL.Gmina.Update(Gmina);
				}
				else
				{
					result.SetSuccess = this.BLP.DAL.Gmina.Create(Gmina);
				}
				return result;
			}

			public List<Gmina> Restore(LORLARIA.RG.N1504.BL.BO.Gmina.Search Search)
			{
				return this.BLP.DAL.Gmina.Restore(Search);
			}

			public List<Gmina> RestoreByNazwa(string Nazwa)
			{
				// Only Nazwa is set, so every other filter on Search keeps its default value.
				LORLARIA.RG.N1504.BL.BO.Gmina.Search Search = new LORLARIA.RG.N1504.BL.BO.Gmina.Search();
				Search.Nazwa = Nazwa;
				return this.BLP.DAL.Gmina.Restore(Search);
			}

			public List<Gmina> RestoreByPowiat(long? PowiatID)
			{
				LORLARIA.RG.N1504.BL.BO.Gmina.Search Search = new LORLARIA.RG.N1504.BL.BO.Gmina.Search();
				// A null PowiatID is passed through unchanged to the search.
				Search.PowiatID = PowiatID;
				return this.BLP.DAL.Gmina.Restore(Search);
			}

			public List<LORLARIA.RG.N1504.BL.BO.Glos> RestoreNotBanned()
			{
				return this.BLP.DAL.Glos.RestoreNotBanned();
			}

			public void BackupNotConfirmed()
			{
				this.BLP.DAL.Glos.BackupNotConfirmed();
			}

			public void SendGlosEmail()
			{
				List<LORLARIA.RG.N1504.BL.BO.Glos> Glosy = this.BLP.DAL.Glos.RestoreNotBanned();

				// Each vote returned is handed to the single-vote overload, which checks the flag
				// again itself.
				foreach (LORLARIA.RG.N1504.BL.BO.Glos Glos in Glosy)
				{
					SendGlosEmail(Glos);
				}
			}

			public void SendGlosEmail(LORLARIA.RG.N1504.BL.BO.Glos Glos)
			{
				// A null flag counts as not marked, and a vote already marked true is skipped,
				// which prevents a second mail.
				if (Glos.IsBanned == null || Glos.IsBanned == false)
				{
					bool result = false;
					try
					{
						// For GminaID 7 and ID 12, the query is
						// "email=<address>&gminaid=7&glosid=12", with the address inserted as is.
						string Query = String.Format("email={0}&gminaid={1}&glosid={2}", Glos.Email, Glos.GminaID, Glos.ID);

						string FromAddress = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Adress, Dictionary.Clients.PlugIn);
						string EmailBody = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Body, Dictionary.Clients.PlugIn);
						string EmailFrom = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.From, Dictionary.Clients.PlugIn);
						// The values false for SSL and 25 for the port are passed in as fallbacks
						// for unset options.
						bool IsSSL = this.BLP.RBL.VariableRepository.GetBool(Dictionary.Options.Email.IsSSL, Dictionary.Clients.PlugIn, false);
						string Password = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Password, Dictionary.Clients.PlugIn);
						int Port = this.BLP.RBL.VariableRepository.GetInt(Dictionary.Options.Email.Port, Dictionary.Clients.PlugIn, 25);
						string Server = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Server, Dictionary.Clients.PlugIn);
						string Subject = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Subject, Dictionary.Clients.PlugIn);

						SmtpClient client = new SmtpClient(Server, Port);
						client.EnableSsl = IsSSL;
						client.UseDefaultCredentials = false;
						// The sender address doubles as the SMTP user name.
						client.Credentials = new NetworkCredential(FromAddress, Password);
						using (MailMessage mail = new MailMessage())
						{
							mail.From = new MailAddress(FromAddress, EmailFrom);
							mail.Subject = Subject;
							// EmailBody is a format string whose {0} receives the query; a
							// malformed template throws FormatException, which is caught below.
							mail.Body = string.Format(EmailBody, Query);
							mail.To.Add(new MailAddress(Glos.Email));
							client.Send(mail);
						}
						result = true;
					}
					catch (SmtpFailedRecipientsException)
					{
						result = true;
					}
					catch (SmtpFailedRecipientException)
					{
						result = true;
					}
					catch (SmtpException)
					{
						result = false;
					}
					catch (System.FormatException)
					{
						result = false;
					}
					catch (System.Exception)
					{
						result = false;
					}
					// The flag is persisted only when result is true.
					if (result == true)
					{
						Glos.IsBanned = true;
						this.BLP.DAL.Glos.Update(Glos);
					}
				}
			}

			public int Glosuj(string Email, LORLARIA.RG.N1504.BL.BO.Gmina Gmina, string URL)
			{
				int GlosID = this.BLP.DAL.Glos.Vote(Gmina.ID, Email);
				// Only a positive ID from Vote leads to mail; zero or a negative value is returned
				// unchanged.
				if (GlosID > 0)
				{
					try
					{
						string IsEnabled = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Enabled, Dictionary.Clients.PlugIn);
						// Only the exact lowercase "true" enables mail, so "True" does not.
						if (!string.IsNullOrEmpty(IsEnabled) && IsEnabled == "true")
						{
							string Query = String.Format("email={0}&gminaid={1}&glosid={2}", Email, Gmina.ID, GlosID);

							string FromAddress = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Adress, Dictionary.Clients.PlugIn);
							string EmailBody = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Body, Dictionary.Clients.PlugIn);
							string EmailFrom = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.From, Dictionary.Clients.PlugIn);
							bool IsSSL = this.BLP.RBL.VariableRepository.GetBool(Dictionary.Options.Email.IsSSL, Dictionary.Clients.PlugIn, false);
							string Password = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Password, Dictionary.Clients.PlugIn);
							int Port = this.BLP.RBL.VariableRepository.GetInt(Dictionary.Options.Email.Port, Dictionary.Clients.PlugIn, 25);
							string Server = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Server, Dictionary.Clients.PlugIn);
							string Subject = this.BLP.RBL.VariableRepository.GetString(Dictionary.Options.Email.Subject, Dictionary.Clients.PlugIn);

							SmtpClient client = new SmtpClient(Server, Port);
							client.EnableSsl = IsSSL;
							client.UseDefaultCredentials = false;
							client.Credentials = new NetworkCredential(FromAddress, Password);
							using (MailMessage mail = new MailMessage())
							{
								mail.From = new MailAddress(FromAddress, EmailFrom);
								mail.Subject = Subject;
								mail.Body = string.Format(EmailBody, Query);
								mail.To.Add(new MailAddress(Email));
								client.Send(mail);
							}

							// Zaznacz, że wysłano
							LORLARIA.RG.N1504.BL.BO.Glos Glos = this.BLP.DAL.Glos.Restore(GlosID);
							// The vote is read back by its new ID so it can be marked; if it is
							// not found, it stays unmarked.
							if (Glos != null)
							{
								Glos.IsBanned = true;
								this.BLP.DAL.Glos.Update(Glos);
							}
						}
					}
					catch
					{
						// Any exception in the mail branch returns 0, even though Vote has already
						// stored the vote. That vote stays unmarked, so SendGlosEmail() can send
						// its mail later.
						return 0;
					}
				}
				return GlosID;
			}

			public bool PotwierdzGlos(string Email, long? GminaID, long? GlosID)
			{
				int result = 0;
				result = this.BLP.DAL.Glos.ConfirmVote(GlosID, GminaID, Email);
				// A return of 0 from ConfirmVote maps to true, and any other number maps to false.
				if (result == 0)
				{
					return true;
				}
				return false;
			}
		}
	}
}
