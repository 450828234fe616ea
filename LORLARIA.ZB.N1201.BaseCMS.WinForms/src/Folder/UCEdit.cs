/*
 * Edits folder pages with the shared static-page edit control, supplying a Folder business object
 * in place of the base one.
 */
namespace LORLARIA.ZB.N1201.BaseCMS.WinForms.Folder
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

    public UCEdit() : base()
    {
    }

    #endregion

    #region override methods

    private LORLARIA.WA.N310.StaticPage.BL.StaticPage _blStaticPage = null;
    /// <summary>
    /// The object is built on the first read and then reused for the life of this control, so
    /// CreateBL runs once and reads Environment at that moment, not in the constructor.
    /// </summary>
    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
    {
      get { if (_blStaticPage == null) { _blStaticPage = CreateBL(); } return _blStaticPage; }
    }

    protected LORLARIA.WA.N310.StaticPage.BL.StaticPage CreateBL()
    {
      return new BL.Folder(this.Environment);
    }

    #endregion
  }
}
