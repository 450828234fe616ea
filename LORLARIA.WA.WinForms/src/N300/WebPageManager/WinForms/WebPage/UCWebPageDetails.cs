/*
 * Editor for a single web page, built on the base details control from four page tabs plus a
 * system information tab. Each tab control is created on first access and added to the tab control
 * in the constructor. Initialize must run afterwards so that every tab receives this control, the
 * environment and the plug-in. Save, remove and restore act on DataManager.Current through a
 * BL.Manager that is also built on first use. A restore refreshes every tab and sets tab
 * visibility from the loaded page and the language configuration.
 */
#region using
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Gemini.Core.WinForms.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
#endregion

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
  public partial class UCWebPageDetails: UCBODetails<BL.BO.WebPage, BL.BO.WebPage.Search>
  {
    /// <summary>
    /// Tab positions passed to AddControlAtTab. DoRestore and SetTranslationTabVisibility address
    /// the sub-pages and translation tabs by the literal indexes 2 and 3, so these values must stay
    /// in step with those indexes.
    /// </summary>
    private const int _IndexTabWebPageDetails                 = 0;
    private const int _IndexTabWebPageAdvancedDetails         = 1;
    private const int _IndexTabWebPageSubPages                = 2;
    private const int _IndexTabWebPageTranslation             = 3;

    private BL.Manager _blManager = null;
    private UCTabWebPageDetails _tabWebPageDetails = null;
    private UCTabWebPageAdvancedDetail _tabWebPageAdvancedDetail = null;
    private UCTabWebPageSubPages _tabWebPageSubPages = null;
    private UCTabWebPageTranslation _tabWebPageTranslation = null;
    /// <summary>
    /// Read by AddStandardControlTabs, which the constructor calls, so changing it after
    /// construction does not move a tab that has already been added.
    /// </summary>
    protected int _IndexTabSystemInformation = 4;

    #region Properties
    /// <summary>
    /// Each tab property creates its control on first access and returns the same instance
    /// afterwards, so the constructor, Initialize and the restore methods all work on one object.
    /// </summary>
    public UCTabWebPageDetails TabWebPageDetails
    {
      get
	  {
        if (_tabWebPageDetails == null)
	    {
          _tabWebPageDetails = new UCTabWebPageDetails();
        }
        return _tabWebPageDetails;
      }
    }

    public UCTabWebPageAdvancedDetail TabWebPageAdvancedDetail
    {
      get
	  {
        if (_tabWebPageAdvancedDetail == null)
	    {
          _tabWebPageAdvancedDetail = new UCTabWebPageAdvancedDetail();
        }
        return _tabWebPageAdvancedDetail;
      }
    }

    public UCTabWebPageSubPages TabWebPageSubPages
    {
      get
	  {
        if (_tabWebPageSubPages == null)
	    {
          _tabWebPageSubPages = new UCTabWebPageSubPages();
        }
        return _tabWebPageSubPages;
      }
    }

    public UCTabWebPageTranslation TabWebPageTranslation
    {
      get
	  {
        if (_tabWebPageTranslation == null)
	    {
          _tabWebPageTranslation = new UCTabWebPageTranslation();
        }
        return _tabWebPageTranslation;
      }
    }

    /// <summary>
    /// Built on first use from the Environment as it is at that moment, then reused for every save,
    /// remove, restore and child count.
    /// </summary>
    internal BL.Manager BLManager
    {
      get
	  {
        if (_blManager == null)
	    {
          _blManager = new BL.Manager(Environment);
        }
        return _blManager; 
      }
    }

    protected int IndexTabSystemInformation
    {
        get { return _IndexTabSystemInformation; }
        set { _IndexTabSystemInformation = value; }
    }
    #endregion

    #region Constructors

    public UCWebPageDetails()
    {
      InitializeComponent();
      AddStandardControlTabs();

      MinimumHorizontalSize = 500;
      MinimumVerticalSize   = 470; 
    }

    /// <summary>
    /// The sub-pages and translation tabs are added with an extra false argument, unlike the other
    /// three tabs.
    /// </summary>
    protected void AddStandardControlTabs()
    {
      AddControlAtTab(_IndexTabWebPageDetails, TabWebPageDetails, "Ustawienia");
      AddControlAtTab(_IndexTabWebPageAdvancedDetails, TabWebPageAdvancedDetail, "Ustawienia zaawansowane");
      AddControlAtTab(_IndexTabWebPageSubPages, TabWebPageSubPages, "Podstrony", false);
      AddControlAtTab(_IndexTabWebPageTranslation, TabWebPageTranslation, "Tłumaczenia", false);
      AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
    }
    #endregion

    #region Inicjalizacja kontrolki

    /// <summary>
    /// The tabs are initialized after the base call. The system information tab is cast to
    /// TabPageContainerControl to reach its Initialize overload.
    /// </summary>
    public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
    {
      base.Initialize(ParentPlugIn, ParentEnvironment);
      TabWebPageDetails.Initialize(this, Environment, ParentPlugIn);
      TabWebPageAdvancedDetail.Initialize(this, Environment, ParentPlugIn);
      TabWebPageSubPages.Initialize(this, Environment, ParentPlugIn);
      TabWebPageTranslation.Initialize(this, Environment, ParentPlugIn);
      ((TabPageContainerControl)TabSystemInformation).Initialize(this, Environment, ParentPlugIn);

      // ustalenie widoczności zakładki tłumaczeń
      SetTranslationTabVisibility();
    }

    #endregion

    #region Operacje BO

    protected override Gemini.Core.BL.Base.MethodResult DoRemove()
    {
      return BLManager.WebPage.Remove(DataManager.Current);
    }

    /// <summary>
    /// UpdateComponentFlag runs on the details tab after every save, whatever the save returns, and
    /// only then is the result passed back.
    /// </summary>
    protected override Gemini.Core.BL.Base.MethodResult DoSave()
    {
        Gemini.Core.BL.Base.MethodResult result = BLManager.WebPage.Save(DataManager.Current);
        TabWebPageDetails.UpdateComponentFlag();
        return result;
    }

    /// <summary>
    /// When no page exists for ID, returns false and leaves the loaded data untouched. Otherwise it
    /// loads the page, refreshes all four tabs, sets sub-pages visibility and rebuilds the toolbar.
    /// </summary>
    protected override bool DoRestore(long? ID)
    {
      bool result = false;

      BL.BO.WebPage BO = BLManager.WebPage.RestoreByID(ID);
      if (BO != null)
      {
        result = true;
        DataManager.LoadData(null, null, BO);
        TabWebPageDetails.Restore();
        TabWebPageAdvancedDetail.Restore();
        TabWebPageSubPages.Restore();
        TabWebPageTranslation.Restore();

        // The sub-pages tab is shown only when IsFolder is true; false or null hides it.
        bool? blVaule = DataManager.Current.IsFolder;
        if ((blVaule == true) && (blVaule != null))
        {
            TabControl.TabPages[2].PageVisible = true;
        }
        else
        {
            TabControl.TabPages[2].PageVisible = false;
        }
        CreateToolbarActions();
      }

      return result;
    }

    /// <summary>
    /// Does nothing when BO is null or has no ID. Otherwise it gives the details tab its tree node
    /// and tree before handing the object to base.Restore.
    /// </summary>
    public void Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO, TreeNode TreeNode, WebPageTree WebPageTree)
    {
      if (BO != null)
      {
        if (BO.ID != null)
        {
          TabWebPageDetails.AssociateTreeNode = TreeNode;
          TabWebPageDetails.AssociateWebPageTree = WebPageTree;
          base.Restore(BO);
        }
      }
    }

    /// <summary>
    /// Example: a LanguageConfig with two entries shows the translation tab, while one entry or
    /// none hides it.
    /// </summary>
    private void SetTranslationTabVisibility()
    {
        if (Environment.LanguageConfig.Count > 1)
        {
            TabControl.TabPages[3].PageVisible = true;
        }
        else
        {
            TabControl.TabPages[3].PageVisible = false;
        }
    }

    /// <summary>
    /// Shows the removal dialog with the page title and its number of children. Deletion is
    /// confirmed only when the dialog returns OK.
    /// </summary>
    protected override bool DoConfirmDelete()
    {
      FRemoveWebPage Form = Gemini.Core.WinForms.Base.Form.Create<FRemoveWebPage>(Plugin, Environment);
      Form.Initialize(DataManager.Current.Title, BLManager.WebPage.CountChildren(DataManager.Current));
      return System.Windows.Forms.DialogResult.OK == Form.ShowDialog();
    }

    #endregion
  }
}
