/*
 * Lists static pages with the generic list, backed by the site's own StaticPage BL object, which
 * is built on first access and then kept.
 */
using System;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WA.N310.StaticPage.WinForms;
using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;
using LORLARIA.IS.N1000.BaseCMS.BL;

namespace LORLARIA.IS.N1000.BaseCMS.WinForms.StaticPage
{
	public class UCList : UCStaticPageList<UCStaticPageDetails, Search>
	{
		private BL.StaticPage _blStaticPage = null;
		protected override WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get
			{
				if (_blStaticPage == null)
				{
					_blStaticPage = new BL.StaticPage((Gemini.Core.BL.Interface.IEnvironment)Environment);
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
			// Assigned after the base setup has run, so the criteria end up holding the client ID
			// of this site's static page logic.
			DataManager.CurrentSearchCriteria.ClientID = BLStaticPage.ClientID;
		}
	}
}
