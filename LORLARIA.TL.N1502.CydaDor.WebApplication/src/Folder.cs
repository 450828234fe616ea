/*
 * Adapts the shared static-page folder component to this site by supplying its own business-layer
 * Folder. The BLStaticPage override returns BLFolderPage1502, which is created from the current
 * Environment on first access and reused after that. A separate internal Dictionary class holds
 * pager constants, a PageSize of 25 and a PageView of 10, along with the parameter names that
 * share those constant names.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using IEnvironment = Gemini.Core.BL.Interface.IEnvironment;
using Gemini.Core.BL.BO;
using FolderPage = LORLARIA.WA.N310.StaticPage.WebApplication.FolderPage;
using LORLARIA.WA.N310.StaticPage.WebApplication;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.TL.N1502.CydaDor.WebApplication
{
    public class Folder : FolderPage
    {
        #region Static Page OVERRIDES

        BL.Folder _blFolderPage1502;
        protected BL.Folder BLFolderPage1502
        {
            get
            {
                // Because creation is deferred to the first read, the Environment cast happens
                // then rather than in the constructor.
                if (_blFolderPage1502 == null)
                {
                    _blFolderPage1502 = new BL.Folder((IEnvironment)Environment);
                }
                return _blFolderPage1502;
            }
        }
        protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage { get { return BLFolderPage1502; } }


        #endregion

        public Folder(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) { }

    }

    class Dictionary
    {

        internal static class Pager
        {
            public const int PageSize = 25;
            public const int PageView = 10;
        }

        internal static class Param
        {
            public const string PageSize = "PageSize";

            public const string PageView = "PageView";
        }
    }
}
