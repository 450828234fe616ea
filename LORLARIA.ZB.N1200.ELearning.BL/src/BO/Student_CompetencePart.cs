/*
 * Records one student's progress on one competence part: start and end advanced levels and
 * evaluation sheets, weighted and raw points, case-study points, salary, reset count, and started
 * and ended state. IsCourseDone and IsCaseDone are two bits of the single Flags integer, and each
 * setter is a read-modify-write on Flags, so changing one leaves the other intact. The nested
 * Search filters by student, competence, part and started or ended state.
 */
using System;

using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
	public class Student_CompetencePart : LORLARIA.FM.N000.Base.BL.BO.Base
	{
		public Student_CompetencePart(IDBDBase DBDBase) : base(DBDBase) { }

		#region Properties

		public Int64? StudentID
		{
			get { return GetValue<Int64?>("StudentID"); }
			set { SetValue<Int64?>("StudentID", value); }
		}

		public Int64? CompetenceID
		{
			get { return GetValue<Int64?>("CompetenceID"); }
			set { SetValue<Int64?>("CompetenceID", value); }
		}

		public Int64? CompetencePartID
		{
			get { return GetValue<Int64?>("CompetencePartID"); }
			set { SetValue<Int64?>("CompetencePartID", value); }
		}

		public Int64? AdvancedLevelID_Start
		{
			get { return GetValue<Int64?>("AdvancedLevelID_Start"); }
			set { SetValue<Int64?>("AdvancedLevelID_Start", value); }
		}

		public Int64? AdvancedLevelID_End
		{
			get { return GetValue<Int64?>("AdvancedLevelID_End"); }
			set { SetValue<Int64?>("AdvancedLevelID_End", value); }
		}

		public Int64? EvaluationSheetID_Start
		{
			get { return GetValue<Int64?>("EvaluationSheetID_Start"); }
			set { SetValue<Int64?>("EvaluationSheetID_Start", value); }
		}

		public Int64? EvaluationSheetID_End
		{
			get { return GetValue<Int64?>("EvaluationSheetID_End"); }
			set { SetValue<Int64?>("EvaluationSheetID_End", value); }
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

		public Boolean? IsStarted
		{
			get { return GetValue<Boolean?>("IsStarted"); }
			set { SetValue<Boolean?>("IsStarted", value); }
		}

		public Boolean? IsEnded
		{
			get { return GetValue<Boolean?>("IsEnded"); }
			set { SetValue<Boolean?>("IsEnded", value); }
		}
		#endregion

		#region Flags

		/// <summary>
		/// The members are bits meant to be combined, so a new member needs the next free power of
		/// two, 0x04, to stay independent.
		/// </summary>
		[Flags]
		public enum FlagsType
		{
			None = 0,
			IsCourseDone = 0x01,
			IsCaseDone = 0x02
		}

		/// <summary>
		/// A missing Flags value reads as None. The setter always writes a plain Int32, never null.
		/// </summary>
		public FlagsType Flags
		{
			get {
				var f = GetValue<Int32?>("Flags");
				if (f.HasValue)
				{
					return (FlagsType)f;
				}
				else
				{
					return FlagsType.None;
				}
			}
			set { SetValue<Int32>("Flags", (Int32)value); }
		}
		/// <summary>
		/// Reads true when bit 0x02 is set, so it never returns null although its type is nullable.
		/// Only true sets the bit; false and null both clear it, and bit 0x01 is untouched.
		/// Example: Flags 0x01 with IsCaseDone = true becomes 0x03.
		/// </summary>
		public Boolean? IsCaseDone
		{
			get { return (Flags & FlagsType.IsCaseDone) == FlagsType.IsCaseDone; }
			set {
				if (value == true && value != null)
				{
					Flags |= FlagsType.IsCaseDone;
				}
				else
				{
					Flags &= ~FlagsType.IsCaseDone;
				}
			}
		}
		/// <summary>
		/// Works the same way on bit 0x01. Example: Flags 0x03 with IsCourseDone = null becomes
		/// 0x02.
		/// </summary>
		public Boolean? IsCourseDone
		{
			get { return (Flags & FlagsType.IsCourseDone) == FlagsType.IsCourseDone; }
			set
			{
				if (value == true && value != null)
				{
					Flags |= FlagsType.IsCourseDone;
				}
				else
				{
					Flags &= ~FlagsType.IsCourseDone;
				}
			}
		}
		#endregion

		#region Search

		public new class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
		{
			public Int64? StudentID { get; set; }
			public Int64? CompetenceID { get; set; }
			public Int64? CompetencePartID { get; set; }
			public Boolean? IsStarted { get; set; }
			public Boolean? IsEnded { get; set; }
		}
		#endregion
	}
}
