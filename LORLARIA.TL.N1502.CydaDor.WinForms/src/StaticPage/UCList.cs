/*
 * Lists static pages with sorting and filtering through the site's static page logic. After the
 * base list has initialized, that logic's client ID is copied into the current search criteria.
 */
using System;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using LORLARIA.WA.N310.StaticPage.WinForms;
using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;

namespace LORLARIA.TL.N1502.CydaDor.WinForms.StaticPage
{
  /// <summary>
  /// Seznam s možností třídění a filtrování.
  /// </summary>
  public class UCList : LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageList<LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageDetails, LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView.Search>
  {
    #region protected property BLStaticPage

    private LORLARIA.TL.N1502.CydaDor.BL.StaticPage _blStaticPage = null;
    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
    {
      get
      {
        // Created on first use with the control's Environment, then kept and reused for every
        // later access.
        if (_blStaticPage == null) { _blStaticPage = new LORLARIA.TL.N1502.CydaDor.BL.StaticPage(Environment); }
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
      // Base setup runs first, so the client ID assigned next replaces whatever the base left in
      // the search criteria.
      base.InitAll();
      DataManager.CurrentSearchCriteria.ClientID = BLStaticPage.ClientID;
    }

    #endregion
  }
}
