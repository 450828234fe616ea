using System;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.CMS.CmsContent
{
	/// <summary>
	/// One version of a page content in one language. All versions and languages of one content
	/// share its ContentUnique.
	/// </summary>
	public class Content : LORLARIA.FM.N000.Base.BL.BO.Base
	{
		#region Constructor

		public Content(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
			: base(DBDBase)
		{
		}

		#endregion

		#region Properties

		public long? ContentUnique
		{
			get { return GetValue<long?>("ContentUnique"); }
			set { SetValue<long?>("ContentUnique", value); }
		}

		/// <summary>
		/// Unset reads as 0.
		/// </summary>
		public int Version
		{
			get { return GetValue<int?>("Version") ?? 0; }
			set { SetValue<int?>("Version", value); }
		}

		/// <summary>
		/// Unset reads as 0.
		/// </summary>
		public int Status
		{
			get { return GetValue<int?>("Status") ?? 0; }
			set { SetValue<int?>("Status", value); }
		}

		#endregion
	}
}
