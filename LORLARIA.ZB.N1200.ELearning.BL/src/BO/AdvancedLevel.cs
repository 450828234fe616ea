/*
 * Describes an advanced level whose typed properties read and write named values in the base
 * object through GetValue and SetValue. A nested Search adds filters for point percentage, change
 * percentage and weight.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
	public class AdvancedLevel : LORLARIA.FM.N000.Base.BL.BO.Base
	{
		public AdvancedLevel(IDBDBase DBDBase) : base(DBDBase) { }

		#region Properties
		public Int32? Weight
		{
			get { return GetValue<Int32?>("Weight"); }
			set { SetValue<Int32?>("Weight", value); }
		}

		public Int32? DifficultyEnumID
		{
			get { return GetValue<Int32?>("DifficultyEnumID"); }
			set { SetValue<Int32?>("DifficultyEnumID", value); }
		}

		public String Name { get { return GetValue<String>("Name"); } set { SetValue<String>("Name", value); } }
		/// <summary>
		/// Each string key must match the key used where the values are loaded; a misspelt key
		/// reads or writes a different value. Nothing here checks that From is below To or that
		/// ChangeFrom is below ChangeTo.
		/// </summary>
		public Int32? From { get { return GetValue<Int32?>("From"); } set { SetValue<Int32?>("From", value); } }
		public Int32? To { get { return GetValue<Int32?>("To"); } set { SetValue<Int32?>("To", value); } }
		public Single? PointsWeight { get { return GetValue<Single?>("PointsWeight"); } set { SetValue<Single?>("PointsWeight", value); } }
		public Single? SalaryWeight { get { return GetValue<Single?>("SalaryWeight"); } set { SetValue<Single?>("SalaryWeight", value); } }
		public Int32? ChangeFrom { get { return GetValue<Int32?>("ChangeFrom"); } set { SetValue<Int32?>("ChangeFrom", value); } }
		public Int32? ChangeTo { get { return GetValue<Int32?>("ChangeTo"); } set { SetValue<Int32?>("ChangeTo", value); } }

		#endregion
		#region Search
		/// <summary>
		/// The new keyword hides the base Search, so callers must name AdvancedLevel.Search to
		/// reach these extra filters.
		/// </summary>
		public new class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
		{
			// symulacja
			public Int32? PointPercent { get; set; }

			// zmiana
			public Int32? ChangePointPercent { get; set; }

			public Int32? Weight { get; set; }
		}
		#endregion
	}
}
