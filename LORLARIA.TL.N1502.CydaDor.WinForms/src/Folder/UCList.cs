/*
 * Lists folder pages with sorting and filtering through the site's folder logic. Once the base
 * list has initialized, that logic's client ID is written into the search criteria.
 */
namespace LORLARIA.TL.N1502.CydaDor.WinForms.Folder
{
  /// <summary>
  /// Seznam s možností třídění a filtrování.
  /// </summary>
  public class UCList : LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageList<LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageDetails, LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView.Search>
  {
    #region protected property BLStaticPage

    private LORLARIA.TL.N1502.CydaDor.BL.Folder _blStaticPage = null;
    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
    {
      get
      {
        // Created on first use with the control's Environment, then reused for every later access.
        if (_blStaticPage == null) { _blStaticPage = new LORLARIA.TL.N1502.CydaDor.BL.Folder(Environment); }
        return _blStaticPage;
      }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Standard constructor.
    /// </summary>
    public UCList()
      : base()
    {
    }

    #endregion

    #region Init

    protected override void InitAll()
    {
      // Base setup runs first, so the client ID set next replaces any value it left in the
      // criteria.
      base.InitAll();
      DataManager.CurrentSearchCriteria.ClientID = BLStaticPage.ClientID;
    }

    #endregion
  }
}
