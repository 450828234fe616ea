/*
 * Shows TopWebPages records in a grid through a GDataManager, which calls back into this control
 * to load, create, save and delete rows. DoStart builds the BL objects and the manager, wires the
 * callbacks and loads the data; DoOnClose unhooks the manager callbacks. Double-clicking a row
 * either returns it as the selection when the control runs as a modal picker, or opens the edit
 * page for it. Deleting asks for confirmation and keeps records that the web page manager reports
 * as fixed components, logging a warning instead.
 */
using System;
using System.Collections.Generic;

using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N315.TopWebPages.BL.BO;
using static LORLARIA.WA.N315.TopWebPages.BL.Dictionary;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Base;
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;

namespace LORLARIA.WA.N315.TopWebPages.WinForms.TopWebPages
{
    public partial class UCTopWebPagesList : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl<Search>
    {
        #region Private

        /// <summary>
        /// All three are created in InitAll and stay null until DoStart runs.
        /// </summary>
        private GDataManager<BL.BO.TopWebPages, Search> _dataGridBinder;
        private BL.TopWebPages _blTopWebPages;
        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;

        #endregion

        #region Public

        public UCTopWebPagesList()
            :
            base()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected

        protected override void DoOnClose()
        {
            base.DoOnClose();

            // The binder is null when the control closes before DoStart has run, and then there is
            // nothing to unhook.
            if (_dataGridBinder != null)
            {
                _dataGridBinder.OnLoadData -= OnLoadData;
                _dataGridBinder.OnCreate -= OnCreate;
                _dataGridBinder.OnDelete -= OnDelete;
                _dataGridBinder.OnSave -= OnSave;

                _dataGridBinder.Bindings.Clear();
            }
        }

        protected override void DoStart()
        {
            base.DoStart();

            InitAll();
        }

        #endregion

        #region Private

        private void InitAll()
        {
            _blTopWebPages = new LORLARIA.WA.N315.TopWebPages.BL.TopWebPages(Environment);
            _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);

            _dataGridBinder = new GDataManager<BL.BO.TopWebPages, Search>(_gDataGridView);

            // Column names pair by position with the captions set next: ID, Name, Description.
            _dataGridBinder.InitColumns(new string[] { "ID", "Name", "Description" });

            _dataGridBinder.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value, Gemini.Dictionary.Text.Grid.Description.Value };

            _dataGridBinder.OnLoadData += OnLoadData;
            _dataGridBinder.OnCreate += OnCreate;
            _dataGridBinder.OnDelete += OnDelete;
            _dataGridBinder.OnSave += OnSave;

            _dataGridBinder.SaveMode = GDataManagerSaveMode.DoNotSave;

            // The handlers are attached before this call, so the first load already goes through
            // OnLoadData.
            _dataGridBinder.LoadData();

            _gDataGridView.CellDoubleClick += CellDoubleClick;

            // The client ID is stamped only when a Param was supplied.
            if (Param != null)
            {
                Param.ClientID = _blTopWebPages.ClientID;
            }

            SetMainDataManager(_dataGridBinder);
        }

        private void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so clicks on them are ignored.
            if (e.RowIndex > -1)
            {
                // In modal select mode the current row becomes the result and the parent form
                // closes with OK. In any other mode the row opens in the edit page, titled by its
                // Name.
                if (Param != null && Param.ShowMode == ShowMode.SelectModaly)
                {
                    DialogResultOK();

                    ParentForm.DialogResult = DialogResult.OK;
                }
                else
                {
                    LORLARIA.FM.N000.Base.WinForms.Classes.Param param = new LORLARIA.FM.N000.Base.WinForms.Classes.Param();

                    param.Object = (FM.N000.Base.BL.BO.Base)_dataGridBinder.Current;
                    param.ObjectTitle = _dataGridBinder.Current.Name;

                    Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(Objects.UI.TopWebPages_PageEdit), param);
                }
            }
        }

        private void OnSave(GDataManagerArgs<BL.BO.TopWebPages> Args)
        {
            // A record without an ID has not been stored yet, so it is created; a record with an
            // ID is updated.
            if (!Args.Object.ID.HasValue)
            {
                _blTopWebPages.Create(Args.Object);
            }
            else
            {
                _blTopWebPages.Update(Args.Object);
            }
        }

        private void OnDelete(GDataManagerDeleteArgs<BL.BO.TopWebPages> Args)
        {
            if (LORLARIA.FM.N000.Base.WinForms.MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                // A row without an ID exists only in the grid, so its removal succeeds with no BL
                // call. A stored row that is a fixed component is kept: a warning is logged and
                // Success is not set here.
                if (Args.Object.ID.HasValue)
                {
                    if (_blWebPageManager.WebPageComponent.IsFixedComponent(Args.Object.ID, _blTopWebPages.ClientID))
                    {
                        Environment.EventLog.Log(new EventLogMessage(string.Format(Gemini.Dictionary.Text.RemoveFailedObjectInUse.Value, Args.Object.ID), EventLogType.Warning, EventLogSourceType.Interface));
                    }
                    else 
                        Args.Success = _blTopWebPages.Remove(Args.Object);
                }
                else
                    Args.Success = true;
            }
        }

        private BL.BO.TopWebPages OnCreate(GDataManagerArgs Args)
        {
            // The edit page fills this new Param. The method returns null, so no row is added,
            // when the window was cancelled or no object came back.
            LORLARIA.FM.N000.Base.WinForms.Classes.Param Param = new LORLARIA.FM.N000.Base.WinForms.Classes.Param();

            Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(Objects.UI.TopWebPages_PageEdit), Param);

            if (!Param.CancelShow && Param.Object != null)
                return Param.Object as BL.BO.TopWebPages;

            return null;
        }

        private IList<BL.BO.TopWebPages> OnLoadData(GDataManagerArgs Args)
        {
            // Every load asks the BL for the full list; Args is not used.
            return _blTopWebPages.Restore();
        }
        #endregion

        #region Public

        public override void DialogResultOK()
        {
            // Copies the selected row and its Name into Param for the caller.
            Param.Object = (FM.N000.Base.BL.BO.Base)_dataGridBinder.Current;
            Param.ObjectTitle = _dataGridBinder.Current.Name;
        }
        #endregion

    }
}
