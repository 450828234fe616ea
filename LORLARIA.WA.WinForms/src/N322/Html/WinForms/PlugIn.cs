#region

using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;

#endregion

namespace LORLARIA.WA.N322.Html.WinForms
{
  /// <summary>
  /// The plug in.
  /// </summary>
  public class PlugIn : LORLARIA.FM.N000.Base.WinForms.Classes.BasePlugin
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="PlugIn"/> class.
    /// </summary>
    /// <param name="Environment">
    /// The environment.
    /// </param>
    /// <param name="WindowsDescription">
    /// The Windows overseer.
    /// </param>
    /// <param name="ProfileName">
    /// The profile name.
    /// </param>
    public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
      : base(Environment, WindowsDescription, ProfileName)
    {
    }

    /// <summary>
    /// Gets the client identifier.
    /// </summary>
    public override long ClientID
    {
      get { return BL.Dictionary.Clients.PlugIn; }
    }

    protected override System.Collections.Generic.List<Gemini.Core.WinForms.Interface.IAccessDescription> DoGetMenuControls()
    {
      // Only the page list gets a menu entry. The edit screen is registered in DoInitialize but
      // has no entry of its own.
      return new List<IAccessDescription>{new AccessDescription(BL.Dictionary.Objects.UI.PageList)};
    }

    /// <summary>
    /// Initialize WinFroms module.
    /// </summary>
    /// <param name="Host">
    /// IPlugInHandler.
    /// </param>
    protected override void DoInitialize(IPlugInHandler Host)
    {
      // Ties each UI object identifier to the control type that shows it. The PageList menu entry
      // relies on this mapping.
      this.Register(BL.Dictionary.Objects.UI.PageList, typeof(UCHtmlList));
      this.Register(BL.Dictionary.Objects.UI.PageEdit, typeof(UCHtmlEdit));
    }
  }
}
