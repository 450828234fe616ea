using System;
using System.ComponentModel;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using IEnvironment = Gemini.Core.WinForms.Interface.IEnvironment;

namespace Gemini.Core.WinForms.Base
{
    /// <summary>
    /// The user control every screen sits on, the counterpart of Form: initialized for a plug-in,
    /// started, shown and closed with the screens embedded in it. Its toolbar actions are the
    /// standard actions of its main data manager, those it adds itself and those of the embedded
    /// screens; Exec runs an action by its key.
    /// </summary>
    public class UserControl : GUserControl, IControl
    {
        #region Attribute

        /// <summary>
        /// Standard actions of a data manager, with the title keys of their ribbon buttons.
        /// </summary>
        private static readonly ControlActionType[] _dataManagerActions = new ControlActionType[] {
            ControlActionType.First, ControlActionType.Previous, ControlActionType.Next, ControlActionType.Last,
            ControlActionType.Refresh, ControlActionType.RefreshCurrent, ControlActionType.New, ControlActionType.Save,
            ControlActionType.Delete, ControlActionType.Search };
        private static readonly string[] _dataManagerActionTitles = new string[] {
            "First", "Previous", "Next", "Last", "Refresh", "RefreshCurrent", "New", "Save", "Delete", "Search" };

        protected IAccessDescription _controlDescription;
        protected IParam _param;
        protected IPlugIn _plugin;
        protected IParamSearch _paramSearch;
        protected IEnvironment _environment;
        private Form.ControlListClass _controlList;

        private IControlActionContainer _controlActionContainer = new ControlActionContainer();
        private IControl _parentControl;
        private bool _isDisplayedAsChildControl;
        private string _captionTitle;
        private IDataManager _mainDataManager;
        private GToolBar _toolBar;

        #endregion

        #region Constructor

        public UserControl()
        {
            this._controlList = new Form.ControlListClass(this);
        }

        #endregion

        #region Events

        public event ControlEvent OnCloseControl;
        public event ControlEvent OnShowControl;
        public event ControlParamEvent OnStartControl;
        public event ControlPropertyChangedEventHandler OnPropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Listeners are told of every set, e.g. the main window updates the tab title.
        /// </summary>
        public string CaptionTitle
        {
            get { return this._captionTitle; }
            set
            {
                this._captionTitle = value;
                if (OnPropertyChanged != null)
                    OnPropertyChanged(this, "CaptionTitle");
            }
        }

        /// <summary>
        /// "Plugin.ClassName", or the class name alone without a plug-in.
        /// </summary>
        public string TranslationNamespace
        {
            get { return (_plugin != null ? _plugin.Name + "." : string.Empty) + this.GetType().Name; }
        }

        public bool IsForm
        {
            get { return false; }
        }

        public IAccessDescription ControlDescription
        {
            get { return this._controlDescription; }
        }

        public IParam Param
        {
            get { return this._param; }
        }

        public IParamSearch ParamSearch
        {
            get { return this._paramSearch; }
        }

        public IPlugIn Plugin
        {
            get { return this._plugin; }
        }

        /// <summary>
        /// A screen that keeps its own environment (the details screens set only the plug-in here)
        /// has its plug-in's.
        /// </summary>
        public IEnvironment Environment
        {
            get { return this._environment ?? (this._plugin != null ? this._plugin.Environment : null); }
        }

        public IControlList ControlList
        {
            get { return this._controlList; }
        }

        public System.Windows.Forms.Control WindowsFormsControl
        {
            get { return this; }
        }

        /// <summary>
        /// The screen this one is embedded in, set by the owner's control list.
        /// </summary>
        public IControl ParentControl
        {
            get { return this._parentControl; }
            internal set { this._parentControl = value; }
        }

        public bool IsDisplayedAsChildControl
        {
            get { return this._isDisplayedAsChildControl; }
            internal set { this._isDisplayedAsChildControl = value; }
        }

        public IControlActionContainer ControlActionContainer
        {
            get { return this._controlActionContainer; }
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Sets plug-in and environment of a screen that is not opened through the windows handler,
        /// and translates it when a translator is there.
        /// </summary>
        public virtual void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            this._plugin = ParentPlugIn;
            this._environment = Environment;
            if (_environment != null && _environment.WinFormsTranslator != null)
                this._environment.WinFormsTranslator.Translate(this._environment.LanguageConfig.Current, this.TranslationNamespace, this, this.GetContainer());
        }

        /// <summary>
        /// The environment is the plug-in's, so Plugin must not be null.
        /// </summary>
        public void Initialize(IAccessDescription ControlDescription, IPlugIn Plugin, IParam Param, IParamSearch ParamSearch)
        {
            _paramSearch = ParamSearch;
            _param = Param;
            _plugin = Plugin;
            _environment = Plugin.Environment;
            this._controlDescription = ControlDescription;
        }

        #endregion

        #region Start, Show, Refresh, Close

        /// <summary>
        /// The embedded screens start first, then this one; translation comes last so that
        /// controls made at the start are translated too.
        /// </summary>
        public void StartControl()
        {
            this._controlList.StartControl();
            DoStart();
            if (this.Environment != null && this.Environment.WinFormsTranslator != null)
            {
                this.InterfaceTranslator_OnChangeLanguage();
                this.Environment.WinFormsTranslator.OnLanguageChange += new WinFormsTranslator.LanguageChange(InterfaceTranslator_OnChangeLanguage);
            }
        }

        protected virtual void DoStart()
        {
            if (this.OnStartControl != null)
                this.OnStartControl(this, this._param);
        }

        public void RefreshControl(IParam Param, IParamSearch ParamSearch)
        {
            _paramSearch = ParamSearch;
            this._param = Param;
            DoRefresh();
        }

        protected virtual void DoRefresh()
        { }

        public void ShowControl()
        {
            this._controlList.ShowControl();
            if (this.OnShowControl != null)
                this.OnShowControl(this);
        }

        /// <summary>
        /// The embedded screens close first; then the listeners learn of the close, e.g. the
        /// windows handler, which takes the screen from the main window.
        /// </summary>
        public void CloseControl()
        {
            this._controlList.CloseControl();
            if (this.OnCloseControl != null)
                this.OnCloseControl(this);
            if (this.Environment != null && this.Environment.WinFormsTranslator != null)
                this.Environment.WinFormsTranslator.OnLanguageChange -= new WinFormsTranslator.LanguageChange(InterfaceTranslator_OnChangeLanguage);
            DoOnClose();
        }

        protected virtual void DoOnClose()
        { }

        public virtual IContainer GetContainer()
        {
            return null;
        }

        public virtual void DialogResultOK()
        {
            this._controlList.DialogResultOK();
        }

        public virtual void DialogResultCancel()
        {
            this._controlList.DialogResultCancel();
        }

        /// <summary>
        /// Translation is skipped when there is no plug-in.
        /// </summary>
        protected virtual void InterfaceTranslator_OnChangeLanguage()
        {
            if (this._plugin != null)
            {
                this.Environment.WinFormsTranslator.Translate(this.Environment.LanguageConfig.Current, this.TranslationNamespace, this, this.GetContainer());

                foreach (IControl control in this._controlList)
                    this.Environment.WinFormsTranslator.Translate(this.Environment.LanguageConfig.Current, control.TranslationNamespace, control.WindowsFormsControl, control.GetContainer());
            }
        }

        #endregion

        #region Toolbar Actions

        /// <summary>
        /// The main data manager runs the standard actions of the screen and Exec gives them to it;
        /// the screen's toolbar, when set, drives it as well.
        /// </summary>
        public void SetMainDataManager(IDataManager DataManager)
        {
            _mainDataManager = DataManager;
            if (_toolBar != null)
                _toolBar.GDataManager = DataManager;
        }

        public void SetToolBar(GToolBar ToolBar)
        {
            _toolBar = ToolBar;
            if (_toolBar != null && _mainDataManager != null)
                _toolBar.GDataManager = _mainDataManager;
        }

        /// <summary>
        /// Builds the actions anew: the screen's own, then those of each embedded screen.
        /// </summary>
        public void CreateToolbarActions()
        {
            _controlActionContainer.Clear();
            DoCreateToolbarActions();
            foreach (IControl control in this._controlList)
                DoCreateChildControlToolbarActions(control);
        }

        /// <summary>
        /// By default the standard actions of the main data manager.
        /// </summary>
        protected virtual void DoCreateToolbarActions()
        {
            if (_mainDataManager != null)
                ControlActionDefineGroups(_mainDataManager);
        }

        /// <summary>
        /// Takes over the actions of an embedded screen under their own groups.
        /// </summary>
        protected virtual void DoCreateChildControlToolbarActions(IControl Control)
        {
            Control.CreateToolbarActions();
            foreach (string group in Control.ControlActionContainer.Groups)
            {
                foreach (IControlActionDescription description in Control.ControlActionContainer.Get(group))
                    _controlActionContainer.Add(group, description);
            }
        }

        /// <summary>
        /// Lets the screen and the screens embedded in it add their own parts to the ribbon.
        /// </summary>
        public void ExtendToolbarActions()
        {
            DoExtendToolbarActions();
            foreach (IControl control in this._controlList)
                control.ExtendToolbarActions();
        }

        protected virtual void DoExtendToolbarActions()
        { }

        /// <summary>
        /// The group name followed by the data manager's toolbar name, e.g. "GROUP_DATATlumaczenia".
        /// </summary>
        protected string FormatToolbarName(string GroupName, IDataManager DataManager)
        {
            return string.IsNullOrEmpty(DataManager.ToolbarName) ? GroupName : GroupName + DataManager.ToolbarName;
        }

        /// <summary>
        /// Adds the standard actions that the data manager allows, while it is visible: navigation
        /// under GROUP_NAVIGATOR, the others under GROUP_DATA. Each runs on the data manager.
        /// </summary>
        protected void ControlActionDefineGroups(IDataManager DataManager)
        {
            if (DataManager == null || !DataManager.Visible)
                return;

            for (int i = 0; i < _dataManagerActions.Length; i++)
            {
                if (!ControlAction.Check(_dataManagerActions[i], Allowed(DataManager)))
                    continue;

                IControlActionKey key = new ControlActionKey(_dataManagerActions[i], 0);
                string group = ControlAction.Check(_dataManagerActions[i], ControlAction.Navigate) ? Base.ControlActionContainer.GROUP_NAVIGATOR : Base.ControlActionContainer.GROUP_DATA;
                _controlActionContainer.Add(FormatToolbarName(group, DataManager),
                    new ControlActionDescription(_dataManagerActionTitles[i], key, null, ControlActionVisibilityType.All,
                        delegate(object sender, EventArgs e) { DataManager.Exec(key, null, null); }));
            }
        }

        /// <summary>
        /// The actions the data manager allows, with New where it allows Add.
        /// </summary>
        private static ControlActionType Allowed(IDataManager DataManager)
        {
            ControlActionType allowed = DataManager.AllowedActions;
            return ControlAction.Check(ControlActionType.Add, allowed) ? allowed | ControlActionType.New : allowed;
        }

        /// <summary>
        /// The standard data actions go to the main data manager with the given parameters, when
        /// it allows them; any other key raises the registered action with an equal key.
        /// </summary>
        public virtual IControlActionResult Exec(IControlActionKey ControlActionKey, object Param, IParamSearch ParamSearch)
        {
            if (_mainDataManager != null && ControlAction.Check(ControlActionKey.ControlActionType, ControlAction.Navigate | ControlAction.Data))
            {
                if (ControlAction.Check(ControlActionKey.ControlActionType, Allowed(_mainDataManager)))
                    _mainDataManager.Exec(ControlActionKey, Param, ParamSearch);
                return null;
            }

            foreach (IControlActionDescription description in _controlActionContainer.Get())
            {
                if (description.ControlActionKey.Equals(ControlActionKey))
                {
                    description.Action();
                    break;
                }
            }
            return null;
        }

        #endregion
    }
}
