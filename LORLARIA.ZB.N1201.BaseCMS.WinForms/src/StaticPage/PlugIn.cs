/*
 * Plugs the plain static-page variant into the host alongside the Folder one: it reports the
 * StaticPage client constant, offers the page list as its single menu entry, and maps the list and
 * edit UI objects to the StaticPage controls before the base common-control setup runs.
 */
namespace LORLARIA.ZB.N1201.BaseCMS.WinForms.StaticPage
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using Gemini.Core.WinForms.Interface;
  using Gemini.Core.WinForms.Base;
  using LORLARIA.WA.N310.StaticPage.WinForms;

  public class PlugIn : LORLARIA.WA.N310.StaticPage.WinForms.PlugIn
  {
    public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName) :
      base(Environment, WindowsDescription, ProfileName)
    { }

    #region PlugInPanel members

    public override Int64 ClientID
    {
      get { return LORLARIA.ZB.N1201.BaseCMS.BL.Dictionary.Clients.StaticPage_PlugIn; }
    }

    protected override List<IAccessDescription> DoGetMenuControls()
    {
      List<IAccessDescription> menu = new List<IAccessDescription>();
      // Only the page list appears in the menu; the edit control is registered below but not
      // listed.
      menu.Add(new AccessDescription(BL.Dictionary.Objects.UI.PageList));

      return menu;
    }

    protected override void DoInitialize(IPlugInHandler Host)
    {
      this.Register(
        BL.Dictionary.Objects.UI.PageEdit, typeof(StaticPage.UCEdit));
      this.Register(
        BL.Dictionary.Objects.UI.PageList, typeof(StaticPage.UCList));
      this.DoInitializeCommonControls();
    }
    #endregion

  }
}
