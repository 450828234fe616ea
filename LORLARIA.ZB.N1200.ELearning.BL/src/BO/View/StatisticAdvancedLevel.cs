/*
 * A statistics row giving a level name and a count, and it displays as that name. Its Search is a
 * standalone class, not derived from the base Search, that filters by class, student, competence
 * and competence part.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
	public class StatisticAdvancedLevel : LORLARIA.FM.N000.Base.BL.BO.Base
	{
		public StatisticAdvancedLevel(IDBDBase DBDBase) : base(DBDBase) { }

		#region Properties

		public String Name
		{
			get { return GetValue<String>("Name"); }
			set { SetValue<String>("Name", value); }
		}

		public Int32? Count
		{
			get { return GetValue<Int32?>("Count"); }
			set { SetValue<Int32?>("Count", value); }
		}

		#endregion

		public override String DisplayValue
		{
			get { return Name; }
		}


		#region Search
		public class Search
		{
			public Int64? ClassID { get; set; }
			public Int64? StudentID { get; set; }
			public Int64? CompetenceID { get; set; }
			public Int64? CompetencePartID { get; set; }
		}
		#endregion
	}
}
