namespace LORLARIA.ZB.N1201.BaseCMS.WinForms.StaticPage
{
  using System;
  using Gemini.Core.WinForms.Interface;
  using Gemini.Core.WinForms.Base;
  using Gemini.Core.BL.Interface;
  using Gemini.Core.BL.Base;
  using Gemini.Core.WinForms.Base.Structures;
  using LORLARIA.WA.BL;
  using System.Windows.Forms;
  using LORLARIA.ZB.N1201.BaseCMS.BL.Dictionary;

  /// <summary>
  /// List panel for static pages that reuses the shared list panel and only swaps in this module's
  /// static page business object.
  /// </summary>
  public class UCList : LORLARIA.WA.N310.StaticPage.WinForms.UCList
  {
    #region constructor

    public UCList() : base()
    {
    }

    #endregion

    #region override methods

    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage CreateBL()
    {
      // The return type is the shared static page type, so this module's object must derive from
      // it.
      return new BL.StaticPage(this.Environment);
    }

    #endregion

  }
}
