/*
 * Constant paging defaults, a page size of 25 and a page view of 10, plus string keys that carry
 * the same two names.
 */
using System.Collections.Generic;
using System.Web;
using Gemini.Utility;
using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.ZB.N1201.BaseCMS.WebApplication
{
	class Dictionary
	{
		#region Pager
		internal static class Pager
		{
			public const int PageSize = 25;
			public const int PageView = 10;
		}
		#endregion

		#region Param
		/// <summary>
		/// Keys are spelled exactly like the matching Pager constants.
		/// </summary>
		internal static class Param
		{
			public const string PageSize = "PageSize";
			public const string PageView = "PageView";
		}
		#endregion
	}
}
