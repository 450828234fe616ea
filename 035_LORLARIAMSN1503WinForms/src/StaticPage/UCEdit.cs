using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.MS.N1503.WinForms.StaticPage
{
  /// <summary>
  /// Редактирование информационной страницы (плагин <see cref="LORLARIA.MS.N1503.WinForms.StaticPage.PlugIn">StaticPage</see>)
  /// </summary>
  public class UCEdit : UCStaticPageEdit<UCStaticPageDetails>
  { }
}
