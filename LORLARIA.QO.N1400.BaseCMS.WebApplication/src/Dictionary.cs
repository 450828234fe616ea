/*
 * Holds paging constants: default page size and page-view counts under Pager, and the matching
 * request parameter names under Param.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.QO.N1400.BaseCMS.WebApplication
{
    internal class Dictionary
    {
        internal static class Pager
        {
            public const Int32 PageSize = 25;
            public const Int32 PageView = 10;
        }

        internal static class Param
        {
            public const String PageSize = "PageSize";
            public const String PageView = "PageView";
        }
    }
}
