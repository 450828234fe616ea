/*
 * Student keeps a user's learning settings (UserID, DifficultyID, EvaluationID, daily revision and
 * work-time limits) as nullable values, read and written by the base class under keys equal to the
 * property names; Flags wraps the stored integer in the nested FlagsType enum.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
	public class Student : Base
	{
		#region Constructor

		public Student(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase)	{}

		#endregion // Constructor

		#region Properties

		public long? UserID
		{
			get { return GetValue<long?>("UserID"); }
			set { SetValue<long?>("UserID", value); }
		}

		public long? DifficultyID
		{
			get { return GetValue<long?>("DifficultyID"); }
			set { SetValue<long?>("DifficultyID", value); }
		}

		public long? EvaluationID
		{
			get { return GetValue<long?>("EvaluationID"); }
			set { SetValue<long?>("EvaluationID", value); }
		}

		public int? MaxRevisionsPerDay
		{
			get { return GetValue<int?>("MaxRevisionsPerDay"); }
			set { SetValue<int?>("MaxRevisionsPerDay", value); }
		}

		public int? RevisonPercentPoints
		{
			get { return GetValue<int?>("RevisonPercentPoints"); }
			set { SetValue<int?>("RevisonPercentPoints", value); }
		}

		public int? MinWorkTimePerDay
		{
			get { return GetValue<int?>("MinWorkTimePerDay"); }
			set { SetValue<int?>("MinWorkTimePerDay", value); }
		}

		/// <summary>
		/// Flags Eigenschaft
		/// </summary>
		public Student.FlagsType Flags
		{
			// A missing Flags value reads as FlagsType.None; the setter always writes a plain int,
			// so after any assignment the stored value is not null.
			get
			{
				int? value = GetValue<int?>("Flags");
				if (value != null)
				{
					return (Student.FlagsType)value;
				}
				return Student.FlagsType.None;
			}

			set { SetValue<int>("Flags", (int)value); }
		}
		#endregion // Properties

		#region Enums

		/// <summary>
		/// Flags Enumeration
		/// </summary>
		[Flags()]
		public enum FlagsType
		{
			/// <summary>
			/// None is the only named member, so any other stored integer comes back as an unnamed
			/// FlagsType value.
			/// </summary>
			None = 0x00
		};

		#endregion
	}
}
