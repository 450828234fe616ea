using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.CM.N211.CategoryRepository.BL.BO
{
	/// <summary>
	/// Each property reads and writes a named column through the base class, so the string key must
	/// match the column name.
	/// </summary>
	public class Category : Base
	{
		public Category(IDBDBase DBDBase) : base(DBDBase) { }

		public long? ClientID
		{
			get { return GetValue<long?>("ClientID"); }
			set { SetValue("ClientID", value); }
		}

		public int? BID
		{
			get { return GetValue<int?>("BID"); }
			set { SetValue("BID", value); }
		}

		public string Name
		{
			get { return GetValue<string>("Name"); }
			set { SetValue("Name", value); }
		}

		public FlagsType Flags
		{
			// Flags is read as a non-nullable int, unlike the nullable ClientID and BID.
			get { return (FlagsType)GetValue<int>("Flags"); }
			set { SetValue("Flags", (int)value); }
		}

		[Flags]
		public enum FlagsType
		{
			None = 0,
			/// <summary>
			/// Values are added and changed in the desktop screens only, not on the web pages.
			/// </summary>
			DisableInsertUpdateOnWeb = 1,
			IsDynamic = 2
		}
	}
}
