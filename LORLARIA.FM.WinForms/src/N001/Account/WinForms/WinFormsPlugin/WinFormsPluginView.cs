using BO = LORLARIA.FM.N001.Account.BL.BO;
using BL = LORLARIA.FM.N001.Account.BL;

using Gemini.Core.BL.BO;

namespace LORLARIA.FM.N001.Account.WinForms.WinFormsPlugin
{
  /// <summary>
  /// A row of the list of registered screens, with the client the screen belongs to.
  /// </summary>
  public class WinFormsPluginView : BaseView<BO.WinFormsPlugin, BL.Account>
  {
    /// <summary>
    /// Static, so the client dictionary is built once and shared by every WinFormsPluginView.
    /// </summary>
    private static Gemini.Utility.Collections.Dictionary<BO.Client> _dictionaryClient;

    public WinFormsPluginView(BO.WinFormsPlugin WinFormsPlugin)
      : base(WinFormsPlugin)
    {
    }

    #region Properties

    public string Name
    {
      get
      {
        return Source.Name;
      }
    }

    public string Client
    {
      get
      {
        return GetClient();
      }
    }

    public string Description
    {
      get
      {
        return Source.Description;
      }
    }

    protected string GetClient()
    {
      // Screens without a client get an empty string and never trigger loading of the clients.
      if (Source != null && Source.ClientID != null)
      {
        if (_dictionaryClient == null)
        {
          _dictionaryClient = new Gemini.Utility.Collections.Dictionary<BO.Client>(
            ParrentBL.Client.Restore(),
            ParrentBL.Client.Restore,
            ParrentBL.Client.New
            );
        }

        return _dictionaryClient.Restore(Source.ClientID).DisplayValue;
      }

      return string.Empty;
    }
    #endregion
  }
}
