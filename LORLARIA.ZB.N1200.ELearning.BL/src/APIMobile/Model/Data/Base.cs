/*
 * Plain data shapes for user records: GBase supplies a long modified value, GUsersIndex adds
 * identity and class fields, and GUsersView extends it with role, school, contact and score data.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data
{
	public abstract class GBase
	{
		public long modified { get; set; }
	}
	public class GUsersIndex : GBase
	{
		public long id { get; set; }

		public string email { get; set; }
		public string name { get; set; }
		public string surname { get; set; }
		public string gender { get; set; }
		public long index_nr { get; set; }
		public long classid { get; set; }
	}
	public class GUsersView : GUsersIndex
	{
		public int role { get; set; }
		public string name { get; set; }
		public string surname { get; set; }
		/// <summary>
		/// Hides the inherited string gender with an int, so code holding a GUsersIndex reference
		/// still reads the string member.
		/// </summary>
		public int gender { get; set; }
		public long school_id { get; set; }
		public long created { get; set; }
		public long class_id { get; set; }
		public int class_order { get; set; }
		public string title { get; set; }
		public string phone { get; set; }
		public int score { get; set; }
	}
}
