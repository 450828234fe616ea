/*
 * A per-competence-part statistics row holding points, case-study points, salary and reset count,
 * plus derived percentages and a whole-number salary for display. Its standalone Search filters by
 * class, student and competence.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
	public class StatisticCompetencePart : LORLARIA.FM.N000.Base.BL.BO.Base
	{
		public StatisticCompetencePart(IDBDBase DBDBase) : base(DBDBase) { }

		#region Properties

		public Int64? CompetenceID
		{
			get { return GetValue<Int64?>("CompetenceID"); }
			set { SetValue<Int64?>("CompetenceID", value); }
		}

		public String Name
		{
			get { return GetValue<String>("Name"); }
			set { SetValue<String>("Name", value); }
		}
		public String Abbreviation
		{
			get { return GetValue<String>("Abbreviation"); }
			set { SetValue<String>("Abbreviation", value); }
		}

		public Int32? CompetencePoints
		{
			get { return GetValue<Int32?>("CompetencePoints"); }
			set { SetValue<Int32?>("CompetencePoints", value); }
		}

		public Int32? CompetencePointsByWeight
		{
			get { return GetValue<Int32?>("CompetencePointsByWeight"); }
			set { SetValue<Int32?>("CompetencePointsByWeight", value); }
		}

		public Int32? CompetenceMaxPoints
		{
			get { return GetValue<Int32?>("CompetenceMaxPoints"); }
			set { SetValue<Int32?>("CompetenceMaxPoints", value); }
		}

		public Int32? CaseStudyPoints
		{
			get { return GetValue<Int32?>("CaseStudyPoints"); }
			set { SetValue<Int32?>("CaseStudyPoints", value); }
		}

		public Int32? CaseStudyMaxPoints
		{
			get { return GetValue<Int32?>("CaseStudyMaxPoints"); }
			set { SetValue<Int32?>("CaseStudyMaxPoints", value); }
		}

		public Decimal? Salary
		{
			get { return GetValue<Decimal?>("Salary"); }
			set { SetValue<Decimal?>("Salary", value); }
		}

		public Int32? ResetCount
		{
			get { return GetValue<Int32?>("ResetCount"); }
			set { SetValue<Int32?>("ResetCount", value); }
		}
		#endregion

		public override String DisplayValue
		{
			get
			{
				// An empty abbreviation counts as unset, just like null, so Name is shown instead.
				if (!String.IsNullOrEmpty(Abbreviation))
					return Abbreviation;
				else
					return Name;
			}
		}

		#region Calculations
		/// <summary>
		/// Passes the nullable points and maximum straight to BasicUtility.PointPercent without
		/// checking them first.
		/// </summary>
		public int CaseStudyPointsPercent
		{
			get
			{
				return BasicUtility.PointPercent(CaseStudyPoints, CaseStudyMaxPoints);
			}
		}
		/// <summary>
		/// Uses the weighted points, not the raw CompetencePoints, against CompetenceMaxPoints, so
		/// the percentage reflects weighting.
		/// </summary>
		public int CompetencePointsPercent
		{
			get
			{
				return BasicUtility.PointPercent(CompetencePointsByWeight, CompetenceMaxPoints);
			}
		}
		/// <summary>
		/// A null salary gives 0. Otherwise Convert.ToInt32 rounds to the nearest integer with ties
		/// to even, so 2.5 becomes 2 and 3.5 becomes 4, and a value beyond the Int32 range throws
		/// OverflowException.
		/// </summary>
		public int SalaryValue
		{
			get
			{
				if (!Salary.HasValue)
					return 0;
				return Convert.ToInt32(Salary);
			}
		}

		#endregion

		#region Search
		public class Search
		{
			public Int64? ClassID { get; set; }
			public Int64? StudentID { get; set; }
			public Int64? CompetenceID { get; set; }
		}
		#endregion
	}
}
