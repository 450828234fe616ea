namespace LORLARIA.ZB.N1201.BaseCMS.WinForms.Folder
{
  using System;
  using Gemini.Core.WinForms.Interface;
  using Gemini.Core.WinForms.Base;
  using Gemini.Core.BL.Interface;
  using Gemini.Core.BL.Base;
  using Gemini.Core.BL.Account;
  using Gemini.Core.WinForms.Base.Structures;
  using LORLARIA.WA.BL;
  using System.Windows.Forms;
  using LORLARIA.ZB.N1201.BaseCMS.BL.Dictionary;

  /// <summary>
  /// Folder list panel built on the static page list panel; folders are handled through a business
  /// object that stands in for a static page.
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
      // Folder must derive from the shared static page type, since the base panel only works with
      // that type.
      return new LORLARIA.ZB.N1201.BaseCMS.BL.Folder(this.Environment);
    }

    #endregion

  }
}
