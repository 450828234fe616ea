/*
 * Holds a school record and converts it to and from the API GSchool shape. ID maps to a string id,
 * Name to name and Town to city. The address lines, post code, phone, fax and email never reach
 * the API shape.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
	public class School : LORLARIA.FM.N000.Base.BL.BO.Base
	{
		public School(IDBDBase DBDBase) : base(DBDBase) { }

		#region Properties

		public String Name { get { return GetValue<String>("Name"); } set { SetValue<String>("Name", value); } }
		public String AddressLine1 { get { return GetValue<String>("AddressLine1"); } set { SetValue<String>("AddressLine1", value); } }
		public String AddressLine2 { get { return GetValue<String>("AddressLine2"); } set { SetValue<String>("AddressLine2", value); } }
		public String PostCode { get { return GetValue<String>("PostCode"); } set { SetValue<String>("PostCode", value); } }
		public String Town { get { return GetValue<String>("Town"); } set { SetValue<String>("Town", value); } }
		public String Tel { get { return GetValue<String>("Tel"); } set { SetValue<String>("Tel", value); } }
		public String Fax { get { return GetValue<String>("Fax"); } set { SetValue<String>("Fax", value); } }
		public String Email { get { return GetValue<String>("Email"); } set { SetValue<String>("Email", value); } }
		#endregion

		#region API
		/// <summary>
		/// Builds a new GSchool on each call, and ID.ToString() produces the id, so ID 42 gives
		/// "42".
		/// </summary>
		internal LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool GetApiObject()
		{
			var obj = new LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool();
			obj.id = this.ID.ToString();
			obj.name = this.Name;
			obj.city = this.Town;
			return obj;
		}
		/// <summary>
		/// Overwrites only ID, Name and Town. long.Parse runs first and throws on a null, empty,
		/// non-numeric or out-of-range id, so a bad id leaves every field unchanged.
		/// </summary>
		internal void Assign(LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool School)
		{
			this.ID = long.Parse(School.id);
			this.Name = School.name;
			this.Town = School.city;
		}
		#endregion

		public override String DisplayValue
		{
			get { return Name; }
		}

		#region Search
		/// <summary>
		/// Name, Town and Address are text filters; Address has no single matching property and
		/// spans several stored fields.
		/// </summary>
		public new class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
		{
			public String Name { get; set; }
			public String Town { get; set; }
			public String Address { get; set; }
		}
		#endregion
	}
}
