/*
 * Lists folder pages with the generic static-page list. Its business object is a folder BL object,
 * created on first use and then reused.
 */
using System;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WA.N310.StaticPage.WinForms;
using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;
using LORLARIA.IS.N1000.BaseCMS.BL;

namespace LORLARIA.IS.N1000.BaseCMS.WinForms.Folder
{
	public class UCList : UCStaticPageList<UCStaticPageDetails, Search>
	{
		private BL.Folder _blStaticPage = null;
		protected override WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get
			{
				if (_blStaticPage == null)
				{
					_blStaticPage = new BL.Folder((Gemini.Core.BL.Interface.IEnvironment)Environment);
				}
				return _blStaticPage;
			}
		}

		public UCList() : base()
		{
		}
		protected override void InitAll()
		{
			base.InitAll();
			// This is set after base.InitAll, so the search criteria end up holding the folder
			// logic's client ID.
			DataManager.CurrentSearchCriteria.ClientID = BLStaticPage.ClientID;
		}
	}
}
