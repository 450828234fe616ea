/*
 * Hooks the static page screens into the host. It reports its client ID and offers a menu entry
 * for the page list only. It maps the list and edit UI objects to this folder's UCList and UCEdit.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.TL.N1502.CydaDor.WinForms.Folder
{
  /// <summary>
  /// PlugIn description.
  /// </summary>
  public class PlugIn : LORLARIA.WA.N310.StaticPage.WinForms.PlugIn
  {
    #region PlugIn

    /// <summary>
    /// Read from the Folder_PlugIn client entry, while the StaticPage plug-in reports its own
    /// entry.
    /// </summary>
    public override long ClientID
    {
      get { return BL.Dictionary.Clients.Folder_PlugIn; }
    }

    #endregion
    #region Constructor

    /// <summary>
    /// Standard constructor.
    /// </summary>
    public PlugIn(Gemini.Core.WinForms.Interface.IEnvironment Environment, Gemini.Core.WinForms.Interface.IWindowsDescription WindowsDescription, string ProfileName)
      : base(Environment, WindowsDescription, ProfileName)
    {
    }

    #endregion
    #region Virtual methods

    /// <summary>
    /// This method must return menu structure.
    /// </summary>
    /// <returns>Menu description.</returns>
    protected override List<Gemini.Core.WinForms.Interface.IAccessDescription> DoGetMenuControls()
    {
      List<Gemini.Core.WinForms.Interface.IAccessDescription> list = new List<Gemini.Core.WinForms.Interface.IAccessDescription>();

      // PageEdit is registered in DoInitialize but gets no menu entry here.
      list.Add(new Gemini.Core.WinForms.Base.AccessDescription(BL.Dictionary.Objects.UI.PageList));

      return list;
    }

    protected override void DoInitialize(Gemini.Core.WinForms.Interface.IPlugInHandler Host)
    {
      // Both mappings are made before the common controls are initialized.
      base.Register(BL.Dictionary.Objects.UI.PageEdit, typeof(UCEdit));
      base.Register(BL.Dictionary.Objects.UI.PageList, typeof(UCList));

      base.DoInitializeCommonControls();
    }

    #endregion
  }
}
