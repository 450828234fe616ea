/*
 * Lists folder pages with the shared static-page list control. Its Folder business object is
 * created lazily, as in the edit control, and supplies the client that the search criteria are
 * narrowed to.
 */
namespace LORLARIA.ZB.N1201.BaseCMS.WinForms.Folder
{
  using System;
  using Gemini.Core.WinForms.Interface;
  using Gemini.Core.WinForms.Base;
  using Gemini.Core.BL.Interface;
  using Gemini.Core.BL.Base;
  using System.Windows.Forms;
  using static LORLARIA.ZB.N1201.BaseCMS.BL.Dictionary;

  public class UCList : LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageList<LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageDetails, LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView.Search>
  {
    #region constructor

    public UCList() : base()
    {
    }

    #endregion

    #region override methods

    private LORLARIA.WA.N310.StaticPage.BL.StaticPage _blStaticPage = null;
    /// <summary>
    /// The object is created on the first read, which InitAll triggers if nothing earlier did, and
    /// is then cached for this control.
    /// </summary>
    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
    {
      get { if (_blStaticPage == null) { _blStaticPage = CreateBL(); } return _blStaticPage; }
    }

    protected override void InitAll()
    {
      // This runs first, so the ClientID set below replaces any value the base setup leaves on the
      // criteria.
      base.InitAll();
      // Lists only this plug-in's pages: the search carries the client of its business object.
      DataManager.CurrentSearchCriteria.ClientID = BLStaticPage.ClientID;
    }

    protected LORLARIA.WA.N310.StaticPage.BL.StaticPage CreateBL()
    {
      return new LORLARIA.ZB.N1201.BaseCMS.BL.Folder(this.Environment);
    }

    #endregion

  }
}
