using LORLARIA.WA.N310.StaticPage.WinForms;
namespace LORLARIA.IS.N1000.BaseCMS.WinForms.StaticPage
{
	/// <summary>
	/// Edit screen for static pages; all behaviour comes from the generic static-page edit base.
	/// </summary>
	public class UCEdit : UCStaticPageEdit<UCStaticPageDetails>
	{
		public UCEdit()
		{ }
	}
}
