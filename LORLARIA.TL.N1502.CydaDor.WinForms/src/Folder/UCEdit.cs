namespace LORLARIA.TL.N1502.CydaDor.WinForms.Folder
{
  /// <summary>
  /// Plné zobrazovací okno.
  /// </summary>
  public class UCEdit : LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageEdit<LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageDetails>
  {
    /// <summary>
    /// The site's own folder logic, so that its pages are made and kept under its client.
    /// </summary>
    private LORLARIA.TL.N1502.CydaDor.BL.Folder _blStaticPage = null;
    protected override LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
    {
      get { if (_blStaticPage == null) { _blStaticPage = new LORLARIA.TL.N1502.CydaDor.BL.Folder((Gemini.Core.BL.Interface.IEnvironment)Environment); } return _blStaticPage; }
    }

    #region Constructor

    /// <summary>
    /// Standard constructor.
    /// </summary>
    public UCEdit()
      : base()
    {
    }

    #endregion
  }
}
