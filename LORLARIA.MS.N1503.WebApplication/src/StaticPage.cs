/*
 * Plugs this project's business-layer static page into the shared static page component by
 * overriding BLStaticPage. The business-layer object is built from Environment on first access and
 * cached in _blStaticPage1503, so every later call from the base class gets the same instance.
 */
namespace LORLARIA.MS.N1503.WebApplication
{
	using LORLARIA.MS.N1503.BL;
	using LORLARIA.WA.N310.StaticPage.WebApplication;
	using Gemini.Core.WebApplication.Interface;

	/// <summary>
	/// StaticPage component.
	/// </summary>
	public class StaticPage : LORLARIA.WA.N310.StaticPage.WebApplication.StaticPage
	{
		private LORLARIA.MS.N1503.BL.StaticPage _blStaticPage1503;
		protected LORLARIA.MS.N1503.BL.StaticPage BLStaticPage1503 
		{
			get 
			{
				if(_blStaticPage1503 == null) 
					_blStaticPage1503 = new LORLARIA.MS.N1503.BL.StaticPage(Environment);
				return _blStaticPage1503;
			}
		}

		protected override WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get { return BLStaticPage1503; }
		}

		/// <summary>
		/// StaticPage constructor.
		/// </summary>
		public StaticPage(IWebPageComponentParam WebPageComponentParam) : base(WebPageComponentParam) {}
	}
}
