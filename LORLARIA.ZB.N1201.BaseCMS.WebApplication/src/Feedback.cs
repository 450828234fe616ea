/*
 * Turns a posted feedback form into an e-mail and reports the outcome as XML. Save reads the name,
 * e-mail and message fields, and sends only when all three are present. For a signed-in user it
 * first prepends lines identifying them, looked up as a student or, failing that, as a teacher.
 * Save stores the send result in _messageSent, which Load then writes out, so Load only reflects a
 * send when it runs after Save on the same instance.
 */
using System;
using System.Text;
using System.Web;
using Gemini.Utility;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.BO;
using LORLARIA.ZB.N1201.BaseCMS.BL;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.BL;
using Gemini.Core.BL.Interface;

namespace LORLARIA.ZB.N1201.BaseCMS.WebApplication
{
	public class Feedback:WebPageComponent
	{
		private bool _isConfirm;
		/// <summary>
		/// Starts false and keeps its last value when a later Save finds a field missing, because
		/// Save then skips the assignment.
		/// </summary>
		private bool _messageSent;

		public Feedback(IWebPageComponentParam WebPageComponentParam)
			: base(WebPageComponentParam){}
		
		public override long ClientID
		{
			get { return BaseCMS.BL.Dictionary.Clients.Feedback_PlugIn; }
		}

		public override bool Save()
		{
			try
			{
				string name = Environment.Request.Params["feedback_name"];
				string email = Environment.Request.Params["feedback_email"];
				string message = Environment.Request.Params["feedback_message"];
				// Any null field skips sending, and Save returns the current _messageSent.
				if (name != null && email != null && message != null)
				{
					// Text from anonymous senders is mailed unchanged; for a signed-in user,
					// identity lines go above it.
					if (WebPageEngine.IsUserAuthorized)
					{
						StringBuilder sbMessage = new StringBuilder();
						ZSBELearning bl = new ZSBELearning(Environment);

						// A user found as a student gets name, class, class teacher and school
						// lines, each only when that record exists. Otherwise the user is looked
						// up as a teacher.
						Student student = bl.Student.RestoreByUser(Environment.User);
						if (student != null)
						{
							sbMessage = new StringBuilder();
							sbMessage.AppendLine(string.Format("Uczeń {0} {1}", student.Surename, student.Forename));
							Class classObject = bl.Class.Restore(student);
							if (classObject != null)
							{
								sbMessage.AppendLine(string.Format("Klasa {0}", classObject.Name));
								Instructor instructor = bl.Instructor.Restore(classObject);
								if (instructor != null)
								{
									sbMessage.AppendLine(string.Format("Nauczyciel {0} {1}", instructor.Surename, instructor.Forename));
								}
								School school = bl.School.Restore(classObject);
                                if (school != null)
                                {
                                    sbMessage.AppendLine(string.Format("Szkoła {0}", school.Name));
                                }
                            }
						}
						else
						{
							Instructor instructor = bl.Instructor.RestoreByUser(Environment.User);
							if (instructor != null)
							{
								sbMessage.AppendLine(string.Format("Nauczyciel {0} {1}", instructor.Surename, instructor.Forename));
								School school = bl.School.Restore(instructor);
								if (school != null)
								{
									sbMessage.AppendLine(string.Format("Szkoła {0}", school.Name));
								}
							}
						}

						// The blank line separates the identity header from the user's text. A
						// user matching neither role gets just this blank line before the message.
						sbMessage.AppendLine();
						sbMessage.AppendLine(message);

						message = sbMessage.ToString();
					}

					BaseCMS.BL.Feedback feedback = new BaseCMS.BL.Feedback(Environment);
					_messageSent = feedback.SendEmail(name, email, message);
				}
				return _messageSent;
			}
			catch (Exception exc)
			{
				// Logs with the project name and full URL, then rethrows so the caller still sees
				// the failure.
				Debug.Log(Environment.ProjectName, exc, Environment.Domain + Environment.URL);
				throw exc;
			}
		}
		
		public override void Load()
		{
			try
			{
				// Writes a Message element whose messageSent attribute holds the result stored by
				// Save.
				XML.Element.Start("Message");
				XML.Element.Attribute<bool>("messageSent", _messageSent);
				XML.Element.End();
			}
			catch (Exception exc)
			{
				Debug.Log(Environment.ProjectName, exc, Environment.Domain + Environment.URL);
				throw exc;
			}
		}

		/// <summary>
		/// Only key 17 is recognised; GetParamKey answers the same key and returns null for all
		/// others.
		/// </summary>
		public override bool IsParamKey(long ParamKey)
		{
			switch (ParamKey)
			{
				case 17:
					return true;
			}
			return false;
		}

		public override object GetParamKey(long ParamKey, params object[] Params)
		{
			switch (ParamKey)
			{
				case 17:
					// The value is the negation of _isConfirm.
					return !_isConfirm;
			}
			return null;
		}

		/// <summary>
		/// Reports valid unconditionally; the only field checks are inside Save.
		/// </summary>
		public override bool IsValid
		{
			get { return true; }
		}
	}
}
