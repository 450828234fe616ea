/*
 * Shows a session in a details control with two tabs: basic session details and system
 * information. The constructor registers both tabs, and Initialize passes the environment and
 * plug-in to them. DoRestore reads the session view through the account business logic, loads it
 * into DataManager, refreshes the details tab and rebuilds the toolbar. DoSave and DoRemove
 * persist nothing and only return a new MethodResult.
 */
using System;
using System.Windows.Forms;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Base;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N001.Account.BL.BO.View;

using WinForms = LORLARIA.FM.N001.Account.WinForms;
using SessionView = LORLARIA.FM.N001.Account.BL.BO.View.Session;
using AccountBL = LORLARIA.FM.N001.Account.BL.Account;

namespace LORLARIA.FM.N001.Account.WinForms.Session
{
  public partial class UCSessionDetails : UCBODetails<SessionView, SessionView.Search>
  {
    /// <summary>
    /// Created lazily by TabSessionDetails, so the constructor and Initialize always get the same
    /// instance.
    /// </summary>
    private UCTabSessionDetails _tabSessionDetails;

    private const int _IndexTabUserDetails = 0;

    #region Properties

    public UCTabSessionDetails TabSessionDetails
    {
      get
      {
        if(_tabSessionDetails == null)
        {
          _tabSessionDetails = new UCTabSessionDetails();
        }
        return _tabSessionDetails;
      }
    }

    /// <summary>
    /// Created on first use with the Environment current at that moment, so it should not be read
    /// before Initialize has set the environment.
    /// </summary>
    internal virtual AccountBL BLAccount
    {
      get
      {
        if(_blAccount == null)
        {
          _blAccount = new AccountBL(Environment);
        }
        return _blAccount;
      }
    }

    private AccountBL _blAccount;

    /// <summary>
    /// The tab is placed once in the constructor, so changing this index afterwards does not move
    /// the tab.
    /// </summary>
    protected int IndexTabSystemInformation
    {
      get { return _IndexTabSystemInformation; }
      set { _IndexTabSystemInformation = value; }
    }

    #endregion


    /// <summary>
    /// The field initializer runs before the constructor body, so AddStandardControlTabs uses index
    /// 1.
    /// </summary>
    protected int _IndexTabSystemInformation = 1;

    public UCSessionDetails()
    {
      InitializeComponent();
      AddStandardControlTabs();
      MinimumHorizontalSize = 400;
      MinimumVerticalSize = 190;
    }

    protected void AddStandardControlTabs()
    {
      AddControlAtTab(_IndexTabUserDetails, TabSessionDetails, "Informacje podstawowe");
      AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
    }

    public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
    {
      // The base call comes first so that Environment is set before the tabs receive it.
      base.Initialize(ParentPlugIn, ParentEnvironment);
      TabSessionDetails.Initialize(this, Environment, ParentPlugIn);
      TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
    }

    protected override MethodResult DoSave()
    {
      return new MethodResult();
    }

    protected override bool DoRestore(long? ID)
    {
      bool ret = false;
      // When no session is found for ID, nothing is loaded and the method returns false.
      SessionView session = BLAccount.Session.RestoreView(ID);
      if(session != null)
      {
        // The data is loaded before the details tab is restored and the toolbar actions are
        // rebuilt.
        DataManager.LoadData(null, null, session);
        TabSessionDetails.Restore();
        CreateToolbarActions();
        ret = true;
      }

      return ret;
    }

    protected override MethodResult DoRemove()
    {
      return new MethodResult();
    }
  }
}
