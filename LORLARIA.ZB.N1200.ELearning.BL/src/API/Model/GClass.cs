/*
 * Carries a class record for the API, with its school and teacher ids, and overrides MethodPrefix
 * to return "class".
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.API.Model
{
	public class GClass : GObject
	{
		#region Properties

		public string name { get; set; }
		public string school_id { get; set; }
		public string teacher_id { get; set; }

		#endregion
		public override string MethodPrefix
		{
			get { return "class"; }
		}
	}
}
