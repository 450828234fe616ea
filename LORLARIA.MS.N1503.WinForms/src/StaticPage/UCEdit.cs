using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.MS.N1503.WinForms.StaticPage
{
  /// <summary>
  /// Редактирование информационной страницы (плагин <see cref="LORLARIA.MS.N1503.WinForms.StaticPage.PlugIn">StaticPage</see>)
  /// </summary>
  public class UCEdit : UCStaticPageEdit<UCStaticPageDetails>
  {
    /// <summary>
    /// The site's own static page logic, so that its pages are made and kept under its client.
    /// </summary>
    private LORLARIA.MS.N1503.BL.StaticPage _blStaticPage = null;
    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
    {
      get { if (_blStaticPage == null) { _blStaticPage = new LORLARIA.MS.N1503.BL.StaticPage((Gemini.Core.BL.Interface.IEnvironment)Environment); } return _blStaticPage; }
    }
  }
}
