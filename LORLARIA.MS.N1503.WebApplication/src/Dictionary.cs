/*
 * Defines paging parameter names and their defaults: 25 items per page and a page view of 10.
 */
namespace LORLARIA.MS.N1503.WebApplication
{
	internal class Dictionary
	{
		internal static class Param
		{
			public const string PageSize = "PageSize";
			public const string PageView = "PageView";
		}

		internal static class Pager
		{
			public const int PageSize = 25;
			public const int PageView = 10;
		}
	}
}
