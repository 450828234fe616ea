/*
 * Lists this site's folder pages. The business logic is built from Environment on first access and
 * then reused, and InitAll puts that logic's client into the current search before the base setup
 * runs.
 */
using System;
using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;
using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.MS.N1503.WinForms.Folder
{
  /// <summary>
  /// Список информационных страниц (плагин <see cref="LORLARIA.MS.N1503.WinForms.Folder.PlugIn">Folder</see>)
  /// </summary>
  public class UCList : UCStaticPageList<UCStaticPageDetails, Search>
  {
    private BL.Folder _blStaticPage;
    /// <summary>
    /// Бизнес-логика
    /// </summary>
    protected override WA.N310.StaticPage.BL.StaticPage BLStaticPage { get { if (_blStaticPage == null) { _blStaticPage = new LORLARIA.MS.N1503.BL.Folder(Environment); } return _blStaticPage; } }

    /// <summary>
    /// Инициализация страницы
    /// </summary>
    protected override void InitAll()
    {
      // This is set before base.InitAll, so the criteria already carry this client when the base
      // initialization runs.
      DataManager.CurrentSearchCriteria.ClientID = BLStaticPage.ClientID;

      base.InitAll();
    }
  }
}
