using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.MS.N1503.WinForms.Folder
{
  /// <summary>
  /// Редактирование информационной страницы (плагин <see cref="LORLARIA.MS.N1503.WinForms.Folder.PlugIn">Folder</see>)
  /// </summary>
  public class UCEdit : UCStaticPageEdit<UCStaticPageDetails>
  { }
}
