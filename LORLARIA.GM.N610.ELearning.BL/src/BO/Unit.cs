/*
 * Unit keeps a title, an ISO639_3 language code, branch, subject and difficulty IDs, active and
 * statistic switches, a description and meta texts, all read and written by the base class under
 * keys equal to the property names. DisplayValue and ToString turn the title into a display string
 * that is never null. The nested Search class holds filter criteria and adds exercise and course
 * IDs and free Text, which are not fields of the unit itself.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
	/// <summary>
	/// Dieses Objekt ist eine arbeitseinheit aus Aufgaben und Lernmaterial
	/// </summary>
	public class Unit : Base
	{
		#region Constructor

		public Unit(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase)	{}

		#endregion // Constructor

		#region Properties

		public string Title
		{
			get { return GetValue<string>("Title"); }
			set { SetValue<string>("Title", value); }
		}

		public string ISO639_3
		{
			get { return GetValue<string>("ISO639_3"); }
			set { SetValue<string>("ISO639_3", value); }
		}

		public long? BranchID
		{
			get { return GetValue<long?>("BranchID"); }
			set { SetValue<long?>("BranchID", value); }
		}

		public long? SubjectID
		{
			get { return GetValue<long?>("SubjectID"); }
			set { SetValue<long?>("SubjectID", value); }
		}

		public long? DifficultyID
		{
			get { return GetValue<long?>("DifficultyID"); }
			set { SetValue<long?>("DifficultyID", value); }
		}

		public bool? IsActive
		{
			get { return GetValue<bool?>("IsActive"); }
			set { SetValue<bool?>("IsActive", value); }
		}

		public bool? IsStatistic
		{
			get { return GetValue<bool?>("IsStatistic"); }
			set { SetValue<bool?>("IsStatistic", value); }
		}

		/// <summary>
		/// Flags Eigenschaft
		/// </summary>
		public Unit.FlagsType Flags
		{
			// A stored null reads as FlagsType.None, the only named member; the setter writes the
			// enum as a plain int.
			get
			{
				int? value = GetValue<int?>("Flags");
				if (value != null)
				{
					return (Unit.FlagsType)value;
				}
				return Unit.FlagsType.None;
			}

			set { SetValue<int>("Flags", (int)value); }
		}

		public string Description
		{
			get { return GetValue<string>("Description"); }
			set { SetValue<string>("Description", value); }
		}

		public string MetaDescription
		{
			get { return GetValue<string>("MetaDescription"); }
			set { SetValue<string>("MetaDescription", value); }
		}

		public string MetaKeywords
		{
			get { return GetValue<string>("MetaKeywords"); }
			set { SetValue<string>("MetaKeywords", value); }
		}

		/// <summary>
		/// Falls back to String.Empty when Title is null or empty, so DisplayValue and ToString
		/// never return null; a unit with Title "" and one with no Title both show as an empty
		/// string.
		/// </summary>
		public override string DisplayValue
		{
			get
			{
				if (!String.IsNullOrEmpty(Title))
				{
					return this.Title;
				}
				else
				{
					return String.Empty;
				}
			}
		}

		#endregion // Properties

		#region Sonstiges

		public override string ToString()
		{
			return this.DisplayValue;
		}

		#endregion // Sonstiges

		#region Search

		public class Search : Base.Search
		{
			public string Title
			{
				get;
				set;
			}

			public string Text
			{
				get;
				set;
			}

			public long? SubjectID
			{
				get;
				set;
			}

			public long? DifficultyID
			{
				get;
				set;
			}

			public long? BranchID
			{
				get;
				set;
			}

			/// <summary>
			/// ExerciseID and CourseID are search criteria only; the unit has no such fields.
			/// </summary>
			public long? ExerciseID
			{
				get;
				set;
			}

			public long? CourseID
			{
				get;
				set;
			}

			public string ISO639_3
			{
				get;
				set;
			}

			public bool? IsActive
			{
				get;
				set;
			}

			public bool? IsStatistic
			{
				get;
				set;
			}

			public bool? IsReadOnlyCourseIDExerciseID
			{
				get;
				set;
			}

			public long? NotInCourseID
			{
				get;
				set;
			}
		}

		#endregion

		#region Enums

		/// <summary>
		/// Flags Enumeration
		/// </summary>
		[Flags()]
		public enum FlagsType
		{
			None = 0x00
		};

		#endregion
	}
}
