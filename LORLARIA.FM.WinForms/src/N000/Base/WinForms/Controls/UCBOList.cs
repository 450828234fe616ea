/*
 * Shows business objects of type T in a grid driven by a GDataManager and, in full mode, puts a
 * details control of type U beside it in a split container. DoStart lays out the controls
 * according to the show mode and runs InitAll so subclasses can set up columns and actions. It
 * then narrows the actions in Select mode and loads the data. Subclasses supply loading, creating,
 * saving and restoring a row; this class keeps the details control in step with the grid's current
 * row through the data manager's scroll, refresh and delete events.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;

using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Interface;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    public abstract partial class UCBOList<T, U, S> : UserControl<S> where T : Gemini.Core.BL.Interface.BO.IBaseUnique<long?>
                                                                     where U : UserControl<S>, IUCBODetails, new()
                                                                     where S : LORLARIA.FM.N000.Base.BL.BO.Base.Search, new()
    {
        /// <summary>
        /// Cached details control, filled on the first read of DetailsView; it stays null in Select
        /// and Single modes.
        /// </summary>
        private U _detailsView = default(U);

        public UCBOList()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Built on first access, so Param must already be set when this is first read, because
        /// MultiSelect is copied from it only once. Every handler is attached in this single place,
        /// so later reads never attach duplicates.
        /// </summary>
        protected GDataManager<T, S> DataManager
        {
            get
            {
                if (_dataManager == null)
                {
                    _dataManager = new GDataManager<T, S>(DataGridView);
                    _dataManager.SaveMode = GDataManagerSaveMode.Data;

                    _dataManager.OnLoadData += new GDataManagerListEventHandler<T>(OnLoadData);
                    _dataManager.OnCreate += new GDataManagerCreateObjectEventHandler<T>(OnCreate);
                    _dataManager.OnDelete += OnDelete;
                    _dataManager.OnSave += OnSave;
                    _dataManager.OnScroll += OnScroll;
                    _dataManager.OnSearch += OnSearch;
                    _dataManager.OnRefresh += OnRefresh;

                    // The double-click handler is wired here and not in the designer, so
                    // double-click does nothing until something has read DataManager.
                    _gDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(CellDoubleClick);
                    _dataManager.MultiSelect = Param.IsMultiSelectEnabled;
                }

                return _dataManager;
            }
        }

        protected GDataGridView DataGridView
        {
            get { return _gDataGridView; }
        }

        #region Translator events for DataManager
        protected abstract void OnSave(GDataManagerArgs<T> Args);

        protected abstract IList<T> OnLoadData(GDataManagerArgs Args);

        protected abstract T OnCreate(GDataManagerArgs Args);
        #endregion

        #region Details
        /// <summary>
        /// Switches the split container between side-by-side and stacked panels. The designer
        /// property keeps its spelling as it stands.
        /// </summary>
        [System.ComponentModel.Description("Połoźenie paneli")]
        [System.ComponentModel.Category("Gemini properties")]
        public bool Hotizontal
        {
            set { _splitContainerControl.Horizontal = value; }
            get { return _splitContainerControl.Horizontal; }
        }
        #endregion

        /// <summary>
        /// The designer never places the grid in any container, so this method decides where it
        /// goes. The order matters: InitAll sets the columns, criteria and allowed actions, the
        /// Select-mode narrowing then overrides those actions, and only after that is data loaded
        /// and the manager registered as the main one.
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();

            // S - Tryb Single od razu jedziemy do
            if (Param.ShowMode == Gemini.Core.WinForms.Interface.ShowMode.Select ||
                Param.ShowMode == Gemini.Core.WinForms.Interface.ShowMode.Single)
            {
                // Select and Single modes hide the whole split container and put the grid straight
                // on the control, so no details panel exists in these modes.
                _splitContainerControl.Visible = false;
                this.Controls.Add(DataGridView);
            }
            else // M - Tryb pełny.
            {
                _splitContainerControl.Panel1.Controls.Add(DataGridView);

                // A fresh details control is made here and placed as the only child of Panel2.
                // DetailsView later reads it back as Controls[0].
                U details = new U();
                ControlList.Add(details);
                _splitContainerControl.Panel2.Controls.Add(details);
            }



            InitAll();

            // Jeżeli widok został otwarty w trybie wyszukiwania, wyłącz menu kontekstowe - 
            if (Param.ShowMode == Gemini.Core.WinForms.Interface.ShowMode.Select)
            {   // wyłączenie menu kontekstowego oprócz pozycji multiselect jak jest zdefiniowana

                // Only the MultiSelect flag survives in Select mode, and only when InitAll had
                // already allowed it. For example, CreateExport|Refresh|Search becomes None,
                // leaving the picker without a context menu.
                if ((DataManager.AllowedActions & ControlActionType.MultiSelect) == ControlActionType.MultiSelect)
                {
                    DataManager.AllowedActions = ControlActionType.MultiSelect;
                }
                else
                {
                    DataManager.AllowedActions = ControlActionType.None;
                }
            }

            LoadData();
            SetMainDataManager(DataManager);
        }

        /// <summary>
        /// On first use, this initializes the details control from Panel2 with the plug-in and
        /// environment. It also sizes Panel2 to the control's minimum along the current
        /// orientation: width when horizontal, height when vertical.
        /// </summary>
        protected U DetailsView
        {
            get
            {
                if (IsDetailsAvailable)
                {
                    if (_detailsView == null)
                    {
                        _detailsView = (U)_splitContainerControl.Panel2.Controls[0];
                        _detailsView.Initialize(Plugin, Environment);

                        if (_splitContainerControl.Horizontal)
                        {
                            _splitContainerControl.Panel2.MinSize = _detailsView.MinimumHorizontalSize;
                            _splitContainerControl.Panel2.Width = _splitContainerControl.Panel2.MinSize;
                        }
                        else
                        {
                            _splitContainerControl.Panel2.MinSize = _detailsView.MinimumVerticalSize;
                            _splitContainerControl.Panel2.Height = _splitContainerControl.Panel2.MinSize;
                        }

                    }

                    return _detailsView;
                }

                // Callers in Select or Single mode get null here, so every use below is guarded by
                // IsDetailsAvailable.
                return default(U);
            }
        }

        protected virtual void LoadData()
        {
            DataManager.LoadData();
        }

        protected virtual void OnRefresh(object sender, System.EventArgs e)
        {
            // The row is re-read only in MixedRefresh mode with a details panel and a selected
            // row. DoRestoreCurrent supplies the fresh object, which then replaces Current before
            // the details control shows it.
            if (DataManager.RefreshMode == GDataManagerRefreshModeType.MixedRefresh &&
                IsDetailsAvailable &&
                DataManager.Current != null)
            {
                DataManager.Current = this.DoRestoreCurrent(DataManager.Current);
                DetailsView.Restore(DataManager.Current);
            }
        }

        protected virtual void OnScroll(GDataManagerArgs<T> Args)
        {
            // Moving to another row loads that row into the details control; a null object leaves
            // the details as they were.
            if (IsDetailsAvailable && Args.Object != null)
            {
                DetailsView.Restore(Args.Object);
            }
        }

        protected virtual void OnDelete(GDataManagerDeleteArgs<T> Args)
        {
            // In Select or Single mode, Args.Success is left untouched.
            if (IsDetailsAvailable)
            {
                // A row with a null ID has never been stored, so it can be dropped without asking
                // the details control. A stored row is deleted only if DetailsView.Remove reports
                // success.
                if (Args.Object.ID != null)
                    Args.Success = DetailsView.Remove();
                else
                    Args.Success = true;
            }
        }

        protected virtual void OnSearch(GDataManagerArgs<T> Args)
        {

        }

        protected virtual void CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A double-click on the header row reports RowIndex -1, which is ignored here.
            if (e.RowIndex > -1)
            {
                if (Param.ShowMode == Gemini.Core.WinForms.Interface.ShowMode.Select)
                {
                    // DialogResultOK fills Param with the chosen object first. Setting the parent
                    // form's DialogResult then closes the modal picker with OK.
                    DialogResultOK();
                    ParentForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    OnRowClick();
                }
            }
        }

        protected virtual void OnRowClick()
        {
        }

        protected virtual void InitAll()
        {
            // The search passed in by the caller becomes the starting criteria. It must be of type
            // S, or the cast throws.
            if (this.ParamSearch != null)
                DataManager.CurrentSearchCriteria = (S)this.ParamSearch;
        }

        protected override void DoCreateToolbarActions()
        {
            // The two detail actions, orientation and show/hide, are added only when a details
            // panel exists and the control is visible, and they are added before the base actions.
            if (IsDetailsAvailable && this.Visible)
            {
                ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA + "DetailsMenagemnet", new ControlActionDescription("ViewOrientation", new ControlActionKey(ControlActionType.DetalisMenu, 551), null, ControlActionVisibilityType.Context, Images.Slide_Orientation, new System.EventHandler(RotateDetails)));
                ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA + "DetailsMenagemnet", new ControlActionDescription("ShowHideDetails", new ControlActionKey(ControlActionType.DetalisMenu, 552), null, ControlActionVisibilityType.Context, Images.Send_Receive, new System.EventHandler(ShowDetails)));
            }

            base.DoCreateToolbarActions();
        }

        private void RotateDetails(object sender, System.EventArgs e)
        {
            if (IsDetailsAvailable)
            {
                // After flipping the orientation, Panel2 is resized to the details control's
                // minimum along the new axis, so the details never open smaller than they allow.
                _splitContainerControl.Horizontal = !_splitContainerControl.Horizontal;

                if (_splitContainerControl.Horizontal)
                {
                    _splitContainerControl.Panel2.MinSize = DetailsView.MinimumHorizontalSize;
                    _splitContainerControl.Panel2.Width = _splitContainerControl.Panel2.MinSize;

                }
                else
                {
                    _splitContainerControl.Panel2.MinSize = DetailsView.MinimumVerticalSize;
                    _splitContainerControl.Panel2.Height = _splitContainerControl.Panel2.MinSize;
                }
            }
        }

        private void ShowDetails(object sender, System.EventArgs e)
        {
            if (IsDetailsAvailable && DetailsView != null)
            {
                // The designer sets CollapsePanel to Panel2, so toggling Collapsed hides or shows
                // the details while the grid stays.
                _splitContainerControl.Collapsed = !_splitContainerControl.Collapsed;
            }
        }

        protected virtual bool IsDetailsAvailable
        {
            // This is false only in Select and Single modes, which matches the layout DoStart
            // builds for those modes.
            get { return Param.ShowMode != Gemini.Core.WinForms.Interface.ShowMode.Select &&
                                  Param.ShowMode != Gemini.Core.WinForms.Interface.ShowMode.Single; }
        }

        /// <summary>
        /// Rebuilds the grid item for a stored object from the business layer; OnRefresh uses it to
        /// replace the current row.
        /// </summary>
        protected abstract T DoRestoreCurrent(IBaseUnique<long?> BO);
    }
}
