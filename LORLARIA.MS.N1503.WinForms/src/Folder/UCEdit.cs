using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.MS.N1503.WinForms.Folder
{
  /// <summary>
  /// Редактирование информационной страницы (плагин <see cref="LORLARIA.MS.N1503.WinForms.Folder.PlugIn">Folder</see>)
  /// </summary>
  public class UCEdit : UCStaticPageEdit<UCStaticPageDetails>
  {
    /// <summary>
    /// The site's own folder logic, so that its pages are made and kept under its client.
    /// </summary>
    private LORLARIA.MS.N1503.BL.Folder _blStaticPage = null;
    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
    {
      get { if (_blStaticPage == null) { _blStaticPage = new LORLARIA.MS.N1503.BL.Folder((Gemini.Core.BL.Interface.IEnvironment)Environment); } return _blStaticPage; }
    }
  }
}
