namespace LORLARIA.TL.N1502.CydaDor.WinForms.StaticPage
{
  /// <summary>
  /// Plné zobrazovací okno.
  /// </summary>
  public class UCEdit : LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageEdit<LORLARIA.WA.N310.StaticPage.WinForms.UCStaticPageDetails>
  {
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
