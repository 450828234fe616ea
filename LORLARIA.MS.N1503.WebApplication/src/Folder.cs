/*
 * Plugs this project's business-layer folder into the shared folder page component. The
 * business-layer object is created from Environment on first access and cached, and the
 * BLStaticPage override hands that same instance to the base class on every call.
 */
namespace LORLARIA.MS.N1503.WebApplication
{
	using LORLARIA.MS.N1503.BL;
	using LORLARIA.WA.N310.StaticPage.WebApplication;
	using Gemini.Core.WebApplication.Interface;

	/// <summary>
	/// Folder component.
	/// </summary>
	public class Folder : FolderPage
	{
		private LORLARIA.MS.N1503.BL.Folder _blFolderPage1503;
		protected LORLARIA.MS.N1503.BL.Folder BLFolderPage1503 
		{
			get 
			{
				if(_blFolderPage1503 == null) 
					_blFolderPage1503 = new LORLARIA.MS.N1503.BL.Folder(Environment);
				return _blFolderPage1503;
			}
		}

		protected override WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get { return BLFolderPage1503; }
		}

		/// <summary>
		/// Folder constructor.
		/// </summary>
		public Folder(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) {}
	}
}
