/*
 * Turns a posted contact form into a feedback email and reports the outcome to the page XML. Save
 * reads the request fields, sends them through the business-layer Feedback class and stores the
 * result in _messageSent, which Load then writes out, so Load reflects the send only when Save ran
 * first on the same instance.
 */
namespace LORLARIA.MS.N1503.WebApplication
{
	using System;
	using LORLARIA.MS.N1503.BL;
	using LORLARIA.MS.N1503.SystemData;
	using Gemini.Core;
	using Gemini.Utility;
	using Gemini.Core.WebApplication.Base;
	using Gemini.Core.WebApplication.Interface;

	/// <summary>
	/// Feedback component.
	/// </summary>
	public class Feedback : WebPageComponent
	{
		#region Members

		#region Values

		private bool _isConfirm;
		private bool _messageSent;
		
		#endregion

		#endregion

		#region Constructor

		/// <summary>
		/// Feedback constructor.
		/// </summary>
		public Feedback(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) {}

		#endregion

		#region Properties

		public override long ClientID																	{ get { return LORLARIA.MS.N1503.BL.Dictionary.Clients.Feedback_PlugIn; } }

		#endregion

		#region Methods

		#region Public
		
		public override bool Save()
		{
			try
			{
				string name		= Environment.Request.Params["name"];
				string email	= Environment.Request.Params["email"];
				string phone	= Environment.Request.Params["phone"];
				string message	= Environment.Request.Params["message"];

				// Phone is optional; if name, email or message is missing, nothing is sent and
				// _messageSent keeps its prior value, which is false on a new instance.
				if(!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(email) && !string.IsNullOrEmpty(message))
				{
					LORLARIA.MS.N1503.BL.Feedback blFeedback = new LORLARIA.MS.N1503.BL.Feedback(Environment);
					_messageSent = blFeedback.SendEmail(name, email, message, phone);
				}

				return _messageSent;
			}
			catch(Exception exception) 
			{ 
				// A failure is emailed with the project name and the domain joined to the URL,
				// then rethrown to the caller.
				Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, exception, string.Format("{0}{1}", Environment.Domain, Environment.URL));
				throw exception;
			}
		}

		public override void Load() 
		{
			XML.Element.Start("Message");
			XML.Element.Attribute("messageSent", _messageSent);
			XML.Element.End();
		}

		public override bool IsValid																	{ get { return true; } }

		public override bool IsParamKey(long ParamKey)
		{
			switch(ParamKey)
			{
				case (long) ParamKeys.IsConfirm:			return true;
			}
			return false;
		}

		public override object GetParamKey(long ParamKey, params object[] Params) 
		{			
			switch(ParamKey)
			{
				// IsConfirm is the only key recognized here, matching IsParamKey; any other key
				// returns null.
				case (long) ParamKeys.IsConfirm:			return !_isConfirm;
			}

			return null;
		}

		#endregion

		#endregion
	}
}
