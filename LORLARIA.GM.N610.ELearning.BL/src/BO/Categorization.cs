/*
 * Categorization keeps TypeID, EnumID, Value, ParentID and Flags as nullable values, read and
 * written by the base class's GetValue and SetValue under keys equal to the property names. Type
 * shows TypeID as a Dictionary.CategoryType. The nested Search class holds the same filter fields
 * as plain auto-properties.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
	public class Categorization : Base, ICategorizationBO
	{
		#region Constructor

		public Categorization(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase){}

		#endregion // Constructor

		#region Properties

		public int? TypeID
		{
			get { return GetValue<int?>("TypeID"); }
			set { SetValue<int?>("TypeID", value); }
		}

		public int? EnumID
		{
			get { return GetValue<int?>("EnumID"); }
			set { SetValue<int?>("EnumID", value); }
		}

		public string Value
		{
			get { return GetValue<string>("Value"); }
			set { SetValue<string>("Value", value); }
		}

		public long? ParentID
		{
			get { return GetValue<long?>("ParentID"); }
			set { SetValue<long?>("ParentID", value); }
		}

		public int? Flags
		{
			get { return GetValue<int?>("Flags"); }
			set { SetValue<int?>("Flags", value);}
		}

		/// <summary>
		/// A missing TypeID reads as CategoryType.None, and setting Type always stores a non-null
		/// TypeID.
		/// </summary>
		public Dictionary.CategoryType Type
		{
			get
			{
				if (this.TypeID != null)
				{
					return (Dictionary.CategoryType)this.TypeID;
				}
				return Dictionary.CategoryType.None;
			}
			set
			{
				this.TypeID = (int)value;
			}
		}

		/// <summary>
		/// Returns Value as it is, so DisplayValue and ToString give null when no Value is set.
		/// </summary>
		public override string DisplayValue
		{
			get
			{
				return this.Value;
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
			public int? TypeID
			{
				get;
				set;
			}

			public int? EnumID
			{
				get;
				set;
			}

			public string Value
			{
				get;
				set;
			}

			public long? ParentID
			{
				get;
				set;
			}

			/// <summary>
			/// Setting null clears TypeID, but the getter then gives CategoryType.None, so this
			/// getter never returns null.
			/// </summary>
			public Dictionary.CategoryType? Type
			{
				get
				{
					if (this.TypeID != null)
					{
						return (Dictionary.CategoryType)this.TypeID;
					}
					return Dictionary.CategoryType.None;
				}
				set
				{
					this.TypeID = (int?)value;
				}
			}
		}

		#endregion // Suche
	}
}
