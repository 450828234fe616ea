/*
 * Carries a school's API record, its name and city, with MethodPrefix returning "school".
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.API.Model
{
	public class GSchool : GObject
	{
		#region Properties

		public string name { get; set; }
		public string city { get; set; }

		#endregion

		public override string MethodPrefix
		{
			get { return "school"; }
		}
	}
}
