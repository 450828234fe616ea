/*
 * Edits one rotator image set and its images on a master-detail screen. On start, InitAll finds
 * the set from the caller's Param (the object, then its ID, else a creation dialog). It then wires
 * a master GDataManager that holds only that set to the top fields, and a child GDataManager to
 * the image grid and detail tab. The child's load, create, save, delete and scroll handlers call
 * the Rotator business layer, and each save stamps the image with the master's current set ID.
 * RotatorImageView wraps each image and looks up its web page title through a static manager that
 * InitAll must set first, and DoOnClose detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.BL.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Base;
using Gemini.Dictionary;
using Gemini.Core.WinForms.Interface;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.WA.N312.Rotator.BL;
using LORLARIA.WA.N312.Rotator.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;
using Dictionary=LORLARIA.WA.N312.Rotator.BL.Dictionary;
using LORLARIA.WA.N312.Rotator.WinForms.Rotator.Dialog;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
using LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.WA.N312.Rotator.WinForms.Rotator
{
  public partial class UCRotatorImageSetEdit : UserControl<Search>
  {
        #region Child class


    /// <summary>
    /// Grid and detail-tab row for one RotatorImage: most properties pass straight through to
    /// Source, and WebPageTitle adds a cached, formatted page title.
    /// </summary>
    private class RotatorImageView : BaseView<RotatorImage, LORLARIA.WA.N312.Rotator.BL.Rotator>
    {
      /// <summary>
      /// Page title first, ID in brackets: title "Home" with WebPageID 5 becomes "Home [5]".
      /// </summary>
      private const string PAGE_NAME = "{0} [{1}]";
      
      /// <summary>
      /// Static, so every view shares the manager from the last Init call; WebPageTitle needs it
      /// set before it reads any image that has a WebPageID.
      /// </summary>
      private static LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager;

      internal static void Init(LORLARIA.WA.N300.WebPageManager.BL.Manager BLManager)
      {
        _blManager = BLManager;
      }
      
      public RotatorImageView(RotatorImage Source)
        : base(Source)
      {
      }

      private string _webPageTitle;
      private LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage _webPage;

      /// <summary>
      /// Returns empty when there is no WebPageID, or when the page can't be restored. The page is
      /// fetched by ID only while _webPage is null and is kept afterwards. The cached _webPageTitle
      /// is used once non-empty. The setter stores a bare title that the getter then wraps with
      /// PAGE_NAME.
      /// </summary>
      public string WebPageTitle
      {
        get
        {
          if (Source.WebPageID.HasValue)
          {
            if (String.IsNullOrEmpty(_webPageTitle))
            {
              if (_webPage == null)
                _webPage = _blManager.WebPage.RestoreByID(Source.WebPageID);

              if (_webPage != null)
                _webPageTitle = _webPage.Title;
              else
                return String.Empty;
            }
            return String.Format(PAGE_NAME, _webPageTitle, Source.WebPageID);
          }
          return String.Empty;
        }
        set
        {
          _webPageTitle = value;
        }

      }

      public string TargetURL
      {
        get
        {
          return Source.TargetURL;
        }
        set
        {
          Source.TargetURL = value;
        }
      }

      public string Title
      {
        get
        {
          return Source.Title;
        }
        set
        {
          Source.Title = value;
        }
      }

      /// <summary>
      /// Clears the cached title so the next WebPageTitle read does not show the previous page's
      /// name.
      /// </summary>
      public long? WebPageBID
      {
        get
        {
          return Source.WebPageID;
        }
        set
        {
          Source.WebPageID = value;
          _webPageTitle = null;
        }
      }

      public long? Weight
      {
        get
        {
          return Source.Weight;
        }
        set
        {
          Source.Weight = value;
        }
      }

      public long? RotatorImageSetID
      {
        get
        {
          return Source.RotatorImageSetID;
        }
        set
        {
          Source.RotatorImageSetID = value;
        }
      }

      public DateTime? ValidDateStart
      {
        get
        {
          return Source.ValidDateStart;
        }
        set
        {
          Source.ValidDateStart = value;
        }
      }

      public DateTime? ValidDateEnd
      {
        get
        {
          return Source.ValidDateEnd;
        }
        set
        {
          Source.ValidDateEnd = value;
        }
      }

    }

    public UCRotatorImageSetEdit()
      : base()
    {
      InitializeComponent();

      // Same effect names as the AnimationEffect list that InitAll later hands to SetDataSource,
      // bound on its Effect property.
      _cmbRotatorEffect.SetDataSourceStringList(new string[]{
        "random",
        "sliceDown",
        "sliceDownLeft",
        "sliceUp",
        "sliceUpLeft" ,
        "sliceUpDown",
        "sliceUpDownLeft",
        "fold",
        "fade",
        "slideInRight",
        "slideInLeft",
        "boxRandom",
        "boxRain",
        "boxRainReverse" ,
        "boxRainGrow",
        "boxRainGrowReverse",
        });
    }

    /// <summary>
    /// Unsubscribes every handler InitAll attached and clears both binders' bindings. The null
    /// check covers the cases where InitAll returned before creating the binders.
    /// </summary>
    protected override void DoOnClose()
    {
      base.DoOnClose();
      if (_dataGridBinder != null)
      {        
        _dataGridBinder.OnLoadData -= new GDataManagerListEventHandler<RotatorImageSet>(OnLoadData);
        _dataGridBinder.OnSave -= new GDataManagerObjectEventHandler<RotatorImageSet>(OnSave);
        _dataGridBinder.Bindings.Clear();
        _dataGridBinderChild.OnLoadData -= new GDataManagerListEventHandler<RotatorImageView>(OnLoadDataChild);
        _dataGridBinderChild.OnCreate -= new GDataManagerCreateObjectEventHandler<RotatorImageView>(OnCreateChild);
        _dataGridBinderChild.OnDelete -= new GDataManagerDeleteObjectEventHandler<RotatorImageView>(OnDeleteChild);
        _dataGridBinderChild.OnSave -= new GDataManagerObjectEventHandler<RotatorImageView>(OnSaveChild);
        _dataGridBinderChild.OnScroll -= new GDataManagerObjectEventHandler<RotatorImageView>(OnScrollChild);
        _dataGridBinderChild.Bindings.Clear();
      }
    }

    protected override void DoStart()
    {
      base.DoStart();
      InitAll();
    }

    /// <summary>
    /// Master binder; OnLoadData makes its list exactly one item, _rotatorImageSet.
    /// </summary>
    private GDataManager<RotatorImageSet, Search> _dataGridBinder;
    private LORLARIA.WA.N312.Rotator.BL.Rotator _blRanking;
    private LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager;
    private RotatorImageSet _rotatorImageSet;
    private GDataManager<RotatorImageView, Search> _dataGridBinderChild;
    private UCMaterialyButtons _imageUCmaterialyButtons;

    /// <summary>
    /// Resolves the set in this order: Param.Object cast to RotatorImageSet, then a restore by
    /// Param.ObjectID, then the FNewRotator dialog. If Param is null it returns at once and leaves
    /// the binders null.
    /// </summary>
    private void InitAll()
    {
      _blManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);
      _blRanking = new LORLARIA.WA.N312.Rotator.BL.Rotator(Environment);

      // Must run before any RotatorImageView reads WebPageTitle, because that getter uses the
      // static manager.
      RotatorImageView.Init(_blManager);

      
      if (Param != null)
      {
        if (Param.Object != null)
          _rotatorImageSet = Param.Object as RotatorImageSet;

        if (_rotatorImageSet == null)
        {
          if (Param.ObjectID.HasValue)
            _rotatorImageSet = _blRanking.RotatorImageSetRestore(Param.ObjectID);
        }
      }
      else
        return;

      if (_rotatorImageSet == null)
      {
        // No set was passed or found, so the user is asked for a name and capacity and a new set
        // is created from them.
        FNewRotator f = Gemini.Core.WinForms.Base.Form.Create<FNewRotator>(Plugin, Environment);

        if (f.ShowDialog() == DialogResult.OK)
        {
          // Any exception here is caught. Whatever _rotatorImageSet then holds decides the null
          // check below.
          try
          {
            _rotatorImageSet = _blRanking.RotatorImageSetNew();
            _rotatorImageSet.Name = f.Nazwa;
            _rotatorImageSet.Capacity = f.Pojemnosc;

            if (!_blRanking.RotatorImageSetCreate(_rotatorImageSet))
            {
              Param.CancelShow = true;
              return;
            }
          }
          catch { }
        }
      }

      // Covers a cancelled dialog: nothing was created, so the screen asks not to be shown.
      if (_rotatorImageSet == null)
      {
        Param.CancelShow = true;
        return;
      }

      // Hands the resolved set, its client and title back to the caller through Param.
      Param.ClientID = _blRanking.ClientID;
      Param.Object = _rotatorImageSet;

      Param.ObjectTitle = _rotatorImageSet.Name;

      List<AnimationEffect> animationEffects = new List<AnimationEffect>();

      animationEffects.Add(new AnimationEffect("random"));
      animationEffects.Add(new AnimationEffect("sliceDown"));
      animationEffects.Add(new AnimationEffect("sliceDownLeft"));
      animationEffects.Add(new AnimationEffect("sliceUp"));
      animationEffects.Add(new AnimationEffect("sliceUpLeft"));
      animationEffects.Add(new AnimationEffect("sliceUpDown"));
      animationEffects.Add(new AnimationEffect("sliceUpDownLeft"));
      animationEffects.Add(new AnimationEffect("fold"));
      animationEffects.Add(new AnimationEffect("fade"));
      animationEffects.Add(new AnimationEffect("slideInRight"));
      animationEffects.Add(new AnimationEffect("slideInLeft"));
      animationEffects.Add(new AnimationEffect("boxRandom"));
      animationEffects.Add(new AnimationEffect("boxRain"));
      animationEffects.Add(new AnimationEffect("boxRainReverse"));
      animationEffects.Add(new AnimationEffect("boxRainGrow"));
      animationEffects.Add(new AnimationEffect("boxRainGrowReverse"));
      
      CaptionTitle = String.Format(Environment.Translator[Plugin.Name, Dictionary.Strings.CaptionTitle], (object)Param.Object.ID);

      _cmbRotatorEffect.SetDataSource(animationEffects, "Effect");

      _dataGridBinder = new GDataManager<RotatorImageSet, Search>(null);
      _dataGridBinder.OnLoadData += new GDataManagerListEventHandler<RotatorImageSet>(OnLoadData);
      _dataGridBinder.OnSave += new GDataManagerObjectEventHandler<RotatorImageSet>(OnSave);
      _dataGridBinder.SaveMode = GDataManagerSaveMode.Off;
      _dataGridBinder.Bindings.Add(_txtName, "Name", _lblName);
      _dataGridBinder.Bindings.Add(_txtCapacity, "Capacity", _lblCapacity);
      _dataGridBinder.Bindings.Add(_txtDescription, "Description", _lblDescription);
      _dataGridBinder.Bindings.Add(_txtImageHeight, "ImageHeight", _lblImageHeight);
      _dataGridBinder.Bindings.Add(_txtImageWidth, "ImageWidth", _lblImageWidth);
      _dataGridBinder.Bindings.Add(_txtAnimationSpeed, "AnimeSpeed", _lblAnimationSpeed);
      _dataGridBinder.Bindings.Add(_txtPauseTime, "PauseTime", _lblPauseTime);
      _dataGridBinder.Bindings.Add(_cmbRotatorEffect, "Effect", _lblRotatorEffect);
      _dataGridBinder.Bindings.Add(_txtID, "ID", _lblID);

      // Child binder over the image grid, showing the columns ID, WebPageTitle, ValidDateStart and
      // ValidDateEnd.
      _dataGridBinderChild = new GDataManager<RotatorImageView, Search>("Pozycje", _dgvRotatorImage);
      _dataGridBinderChild.InitColumns("ID", "WebPageTitle", "ValidDateStart", "ValidDateEnd");
      _dataGridBinderChild.OnLoadData += new GDataManagerListEventHandler<RotatorImageView>(OnLoadDataChild);
      _dataGridBinderChild.OnCreate += new GDataManagerCreateObjectEventHandler<RotatorImageView>(OnCreateChild);
      _dataGridBinderChild.OnDelete += new GDataManagerDeleteObjectEventHandler<RotatorImageView>(OnDeleteChild);
      _dataGridBinderChild.OnSave += new GDataManagerObjectEventHandler<RotatorImageView>(OnSaveChild);
      _dataGridBinderChild.OnScroll += new GDataManagerObjectEventHandler<RotatorImageView>(OnScrollChild);
      _dataGridBinderChild.SaveMode = GDataManagerSaveMode.Off;
      _btnWWW.Click+=new EventHandler(_btnWWW_Click);
      // Clears the fixed dates the designer put in the pickers, so a value appears only from the
      // bound image.
      _dtValidDateStart.Value = null;
      _dtValidDateEnd.Value = null;
      // Needs an ftp node in the plugin's extended config. SelectSingleNode returns null without
      // one, and reading InnerXml then throws. The XML is kept for each FtpContraintsImage built
      // in OnScrollChild.
      _ftpXmlConfig = Plugin.ExtededConfig.SelectSingleNode("ftp").InnerXml;
      _imageUCmaterialyButtons = new UCMaterialyButtons();
      _imageUCmaterialyButtons.Plugin = Plugin;
      _imageUCmaterialyButtons.Dock = DockStyle.Top;
      _imageUCmaterialyButtons.OpenFileDialogFilter = Environment.Translator[TranslationNamespace, LORLARIA.CM.NORRELIO.FTPClient.BL.Dictionary.Strings.FTPUploadFilter];
      _imageUCmaterialyButtons.LabelText = Environment.Translator[TranslationNamespace, Dictionary.Strings.RotatorImage_Image];
      _pnlFTP.Controls.Add(_imageUCmaterialyButtons);

      _dataGridBinderChild.Bindings.Add(_txtWWW, "WebPageTitle", _lblWebPage);
      _dataGridBinderChild.Bindings.Add(_dtValidDateStart, "ValidDateStart", _lblValidDateStart);
      _dataGridBinderChild.Bindings.Add(_dtValidDateEnd, "ValidDateEnd", _lblValidDateEnd);
      _dataGridBinderChild.Bindings.Add(_txtImageTitle, "Title", _lblRotatorImageDescription);
      _dataGridBinderChild.Bindings.Add(_txtImageTargetURL, "TargetURL", _lblManualRotatorURL);
      _dataGridBinderChild.Bindings.Add(_txtIDCHild, "ID", _lblChildID);

      // The master loads first because OnLoadDataChild reads _dataGridBinder.Current to choose
      // which images to fetch.
      _dataGridBinder.LoadData();
      _dataGridBinderChild.LoadData();

      _imageUCmaterialyButtons.RefreshState();
      
      // Set again here from _rotatorImageSet.ID. The earlier call used Param.Object.ID, which is
      // the same object.
      CaptionTitle = String.Format(Environment.Translator[Plugin.Name, Dictionary.Strings.CaptionTitle],_rotatorImageSet.ID);

      _dataGridBinder.AllowedActions = LORLARIA.WA.N312.Rotator.BL.Type.ActionAllowedType.RotatorImageSet;
      _dataGridBinderChild.AllowedActions = LORLARIA.WA.N312.Rotator.BL.Type.ActionAllowedType.RotatorImage;
      // Links the image binder under the set binder, then makes the set binder the screen's main
      // data manager.
      _dataGridBinder.SetChild(_dataGridBinderChild);
      SetMainDataManager(_dataGridBinder);
    }

    /// <summary>
    /// The set's ID decides the call: without one it is created, with one it is updated.
    /// </summary>
    private void OnSave(GDataManagerArgs<RotatorImageSet> Args)
    {
      if (!Args.Object.ID.HasValue)
        _blRanking.RotatorImageSetCreate(Args.Object);
      else
        _blRanking.RotatorImageSetUpdate(Args.Object);
    }

    private IList<RotatorImageSet> OnLoadData(GDataManagerArgs Args)
    {
      return new List<RotatorImageSet>(new RotatorImageSet[] { _rotatorImageSet });
    }

    /// <summary>
    /// Returns the edited set and its name to the caller when the dialog closes with OK.
    /// </summary>
    public override void DialogResultOK()
    {
      Param.Object = _dataGridBinder.Current;
      Param.ObjectTitle = _dataGridBinder.Current.Name;
    }

    /// <summary>
    /// The set's actions, then the images' own under their group.
    /// </summary>
    protected override void DoCreateToolbarActions()
    {
      base.DoCreateToolbarActions();
      ControlActionDefineGroups(_dataGridBinderChild);
    }

    /// <summary>
    /// Rebuilds the upload constraints for the selected image. An unsaved image (no ID) gets none.
    /// Width and height start at "0" and take the set's sizes when present: ImageWidth 600 and
    /// ImageHeight null give width "600" and height "0".
    /// </summary>
    private void OnScrollChild(GDataManagerArgs<RotatorImageView> Args)
    {
      if (Args.Object == null)
        return;

      if (Args.Object.Source.ID != null)
      {
        _imageUCmaterialyButtons.FtpContraints = new FtpContraintsImage(Args.Object.Source, _ftpXmlConfig);
        _imageUCmaterialyButtons.FtpContraints.SetConstraint("width", "0");
        _imageUCmaterialyButtons.FtpContraints.SetConstraint("height", "0");
        if (_rotatorImageSet.ImageWidth != null)
          _imageUCmaterialyButtons.FtpContraints.SetConstraint("width", _rotatorImageSet.ImageWidth.ToString());
        if (_rotatorImageSet.ImageHeight != null)
          _imageUCmaterialyButtons.FtpContraints.SetConstraint("height", _rotatorImageSet.ImageHeight.ToString());
      }
      else
        _imageUCmaterialyButtons.FtpContraints = null;
      _imageUCmaterialyButtons.RefreshState();
      
      List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> webPages = new List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>();

      if (Args.Object.Source != null)
      {
        if (Args.Object.Source.WebPageID.HasValue)
          webPages.Add(_blManager.WebPage.RestoreByID(Args.Object.Source.WebPageID));
      }
    }

    /// <summary>
    /// An image with no web page is not saved. _txtWWW is marked required, and _btnWWW_Click resets
    /// that mark once a page is picked. Otherwise the image takes the master set's ID, and its own
    /// ID picks create or update.
    /// </summary>
    private void OnSaveChild(GDataManagerArgs<RotatorImageView> Args)
    {
      if (!Args.Object.WebPageBID.HasValue)
      {
        _txtWWW.SetBackgroundRequired();
        return;
      }

      Args.Object.Source.RotatorImageSetID = _dataGridBinder.Current.ID;

      if (!Args.Object.ID.HasValue)
        _blRanking.RotatorImageCreate(Args.Object.Source);
      else
        _blRanking.RotatorImageUpdate(Args.Object.Source);

      // Re-runs the scroll logic so the upload panel matches the saved image; a newly created one
      // gets constraints once it carries an ID.
      OnScrollChild(Args);
      
      List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage> webPages = new List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage>();

      if (Args.Object.Source != null)
      {
        if (Args.Object.Source.WebPageID.HasValue)
          webPages.Add(_blManager.WebPage.RestoreByID(Args.Object.Source.WebPageID));
      }
    }

    /// <summary>
    /// Nothing happens without a Yes; Args.Success stays as it was. An image that was never saved
    /// needs no removal, so it counts as deleted at once.
    /// </summary>
    private void OnDeleteChild(GDataManagerDeleteArgs<RotatorImageView> Args)
    {
      if (LORLARIA.FM.N000.Base.WinForms.MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
      {
        if (Args.Object.ID.HasValue)
          Args.Success = _blRanking.RotatorImageRemove(Args.Object.Source);
        else
          Args.Success = true;
      }
    }

    private RotatorImageView OnCreateChild(GDataManagerArgs Args)
    {
      return new RotatorImageView(_blRanking.RotatorImageNew());
    }

    /// <summary>
    /// Wraps each image restored for the master's current set in a RotatorImageView for the grid.
    /// </summary>
    private IList<RotatorImageView> OnLoadDataChild(GDataManagerArgs Args)
    {
      List<RotatorImageView> r = new List<RotatorImageView>();

      List<RotatorImage> l = _blRanking.RotatorImageRestoreDirect(_dataGridBinder.Current);

      foreach (RotatorImage f in l)
      {
        r.Add(new RotatorImageView(f));
      }

      return r;
    }

    public abstract class FtpContraintsRotatorImageBase : LORLARIA.CM.NORRELIO.FTPClient.BL.FtpContraints
    {
      protected RotatorImage _rotatorImage;

      public FtpContraintsRotatorImageBase(RotatorImage RotatorImage, string XmlString, string FtpName)
        : base(XmlString, FtpName)
      {
        _rotatorImage = RotatorImage;
      }

      /// <summary>
      /// Builds the upload name from the configured file_name_pattern. The placeholders are {0} the
      /// name without extension, {1} the extension with its dot, {2} the set ID and {3} the image
      /// ID. For example, pattern "{2}_{3}{1}" with "photo.jpg", set 7 and image 42 gives
      /// "7_42.jpg".
      /// </summary>
      public override string GetDestinationFileName(string FileName)
      {
        var fn = System.IO.Path.GetFileNameWithoutExtension(FileName);
        var ext = System.IO.Path.GetExtension(FileName);

        string pattern = _constraints["file_name_pattern"];

        return string.Format(pattern, fn, ext, _rotatorImage.RotatorImageSetID,_rotatorImage.ID);
      }
    }

    public class FtpContraintsImage : FtpContraintsRotatorImageBase
    {
      /// <summary>
      /// Passes "image" as the FtpName to the base constraints.
      /// </summary>
      public FtpContraintsImage(RotatorImage RotatorImage, string XmlString)
        : base(RotatorImage, XmlString, "image")
      {

      }
    }

    private String _ftpXmlConfig;

    /// <summary>
    /// Opens the web page list as a dialog and reads the choice back from p. A null p.Object means
    /// nothing was chosen. WebPageBID is set before WebPageTitle because its setter clears the
    /// cached title.
    /// </summary>
    private void _btnWWW_Click(object sender, EventArgs e)
    {
      if (_dataGridBinderChild.Current != null)
      {
        LORLARIA.FM.N000.Base.WinForms.Classes.Param p = new LORLARIA.FM.N000.Base.WinForms.Classes.Param(ShowMode.ShowAsDialog);

        Environment.WindowsHandler.Show(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.WinFormsName, new AccessDescription(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Objects.UI.WebPageList), p);

        if (p.Object != null)
        {
          _dataGridBinderChild.Current.WebPageBID = p.ObjectID;
          _dataGridBinderChild.Current.WebPageTitle = p.ObjectTitle;
          _txtWWW.Text = _dataGridBinderChild.Current.WebPageTitle;
          _txtWWW.SetBackgroundNormal();
        }
      }
    }
    #region EffectClass

    /// <summary>
    /// Wraps an effect name in a read-only Effect property so _cmbRotatorEffect can bind to the
    /// objects by that member.
    /// </summary>
    private class AnimationEffect
    {
      private String _value;

      public String Effect
      {
        get { return _value; }
      }

      public AnimationEffect(String Value)
      {
        _value = Value;
      }
    }
    #endregion
    #endregion
  }
}
