/*
 * Edits static pages with the shared edit control, backed by the StaticPage business object of
 * this assembly rather than the Folder one.
 */
namespace LORLARIA.ZB.N1201.BaseCMS.WinForms.StaticPage
{
  using System;
  using static LORLARIA.ZB.N1201.BaseCMS.BL.Dictionary;
  using Gemini.Core.BL.Interface;
  using Gemini.Core.BL.Base;
  using Gemini.Core.WinForms.Interface;
  using Gemini.Core.WinForms.Base;
  using LORLARIA.WA.N310.StaticPage.WinForms;

  public class UCEdit : LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageEdit<LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageDetails>
  {
    #region constructor

    public UCEdit()
    {
    }
    #endregion

    #region override methods

    private LORLARIA.WA.N310.StaticPage.BL.StaticPage _blStaticPage = null;
    /// <summary>
    /// The object is created on first access, so CreateBL reads Environment only then, and the same
    /// instance is returned afterwards for this control.
    /// </summary>
    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
    {
      get { if (_blStaticPage == null) { _blStaticPage = CreateBL(); } return _blStaticPage; }
    }

    protected LORLARIA.WA.N310.StaticPage.BL.StaticPage CreateBL()
    {
      return new BL.StaticPage(this.Environment);
    }

    #endregion
  }
}
