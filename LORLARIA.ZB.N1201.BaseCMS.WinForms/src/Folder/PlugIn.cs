/*
 * Plugs the folder variant of the static-page plug-in into the host: it reports its own client
 * constant, offers the page list as its single menu entry, and maps the list and edit UI objects
 * to the Folder controls before running the base common-control setup.
 */
namespace LORLARIA.ZB.N1201.BaseCMS.WinForms.Folder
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
      // This differs from the StaticPage plug-in's constant, which keeps the two variants apart.
      get { return LORLARIA.ZB.N1201.BaseCMS.BL.Dictionary.Clients.Folder_PlugIn; }
    }

    protected override List<IAccessDescription> DoGetMenuControls()
    {
      List<IAccessDescription> menu = new List<IAccessDescription>();
      menu.Add(new AccessDescription(BL.Dictionary.Objects.UI.PageList));

      return menu;
    }

    protected override void DoInitialize(IPlugInHandler Host)
    {
      this.Register(
        BL.Dictionary.Objects.UI.PageEdit, typeof(Folder.UCEdit));
      this.Register(
        BL.Dictionary.Objects.UI.PageList, typeof(Folder.UCList));
      this.DoInitializeCommonControls();
    }
    #endregion

  }
}
