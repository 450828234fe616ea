/*
 * Holds the API shape of a student, with class id and salary kept as strings, and GData, an
 * envelope that wraps a payload string with user, token and version fields.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.API.Model
{
	public class GStudent : GObject
	{
		#region Properties

		public string name { get; set; }
		public string surname { get; set; }
		public string email { get; set; }
		public string class_id { get; set; }
		public string salary { get; set; }

		#endregion
		public override string MethodPrefix
		{
			get { return "student"; }
		}
	}

	#region Envelope
	public class GData
	{
		public string api_user { get; set; }
		public string api_token { get; set; }
		public string api_version { get; set; }
		public string data { get; set; }
	}
	#endregion
}
