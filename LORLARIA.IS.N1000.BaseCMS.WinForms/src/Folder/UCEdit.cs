using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.IS.N1000.BaseCMS.WinForms.Folder
{
	/// <summary>
	/// Edit screen for folder pages: the generic static-page edit base on the site's own business logic.
	/// </summary>
	public class UCEdit : UCStaticPageEdit<UCStaticPageDetails>
	{
		/// <summary>
		/// The site's own folder logic, so that its pages are made and kept under its client.
		/// </summary>
		private LORLARIA.IS.N1000.BaseCMS.BL.Folder _blStaticPage = null;
		protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get { if (_blStaticPage == null) { _blStaticPage = new LORLARIA.IS.N1000.BaseCMS.BL.Folder((Gemini.Core.BL.Interface.IEnvironment)Environment); } return _blStaticPage; }
		}

		public UCEdit()
		{
		}
	}
}
