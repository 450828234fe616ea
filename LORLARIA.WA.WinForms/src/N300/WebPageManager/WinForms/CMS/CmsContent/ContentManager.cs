using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.CMS.CmsContent
{
	/// <summary>
	/// Reads the versions of the page contents.
	/// </summary>
	public class ContentManager
	{
		#region Fields

		private DAL.Content _dalContent;

		#endregion

		#region Constructor

		/// <summary>
		/// The contents are stored in the database of the given business logic.
		/// </summary>
		public ContentManager(IBusinessLogicPlugIn BusinessLogicPlugIn)
		{
			_dalContent = new DAL.Content(BusinessLogicPlugIn);
		}

		#endregion

		#region Restore

		public Content Restore(long? ID)
		{
			return _dalContent.Restore(ID);
		}

		/// <summary>
		/// The given version of the content, in any of its languages.
		/// </summary>
		public Content Restore(long? ContentUnique, int Version)
		{
			return _dalContent.RestoreByContentUniqueVersion(ContentUnique, Version);
		}

		/// <summary>
		/// Every version of the content in every language.
		/// </summary>
		public List<Content> RestoreForAllLanguages(long? ContentUnique)
		{
			return _dalContent.RestoreByContentUnique(ContentUnique);
		}

		#endregion
	}
}
