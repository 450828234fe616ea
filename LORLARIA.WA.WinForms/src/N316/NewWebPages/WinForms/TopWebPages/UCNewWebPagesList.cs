/*
 * Shows a grid of web page records with ID, Name and Description columns and lets the user open,
 * create, save or delete them. DoStart calls InitAll, which creates the business objects, binds a
 * GDataManager to the designer's grid and hooks its load, create, delete and save callbacks.
 * DoOnClose later unhooks these callbacks. A row double-click either confirms a selection, when
 * Param asks for Select mode, or opens the edit window for the current record. Deletion asks the
 * user first and refuses records that the web page manager reports as fixed components.
 */
namespace LORLARIA.WA.N316.NewWebPages.WinForms.TopWebPages
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using static LORLARIA.FM.N000.Base.BL.BO.Base;
    using LORLARIA.FM.N000.Base.WinForms;
    using LORLARIA.FM.N000.Base.WinForms.Classes;

    using Gemini.Core.BL.BO;
    using Gemini.Core.WinForms.Base;
    using Gemini.Core.WinForms.Controls;
    using Gemini.Core.WinForms.Interface;
    using Gemini.Dictionary;

    using LORLARIA.WA.N316.NewWebPages.BL;
    using LORLARIA.WA.N316.NewWebPages.BL.BO;
    using static LORLARIA.WA.N316.NewWebPages.BL.Dictionary;
    using LORLARIA.WA.N300.WebPageManager.BL;

    using PBase = LORLARIA.FM.N000.Base.WinForms.Classes;
    #endregion

    /// <summary>
    /// User control displays list of web pages.
    /// </summary>
    public partial class UCNewWebPagesList : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl<Search>
    {
        #region Fields

        /// <summary>
        /// binder for control manage data
        /// </summary>
        private GDataManager<LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages, Search> _dataGridBinder;

        /// <summary>
        /// source of data
        /// </summary>
        private LORLARIA.WA.N316.NewWebPages.BL.NewWebPages _blNewWebPages;

        /// <summary>
        /// Used only in OnDelete, to check whether a record is a fixed component before it is
        /// removed.
        /// </summary>
        private Manager _blWebPageManager;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public UCNewWebPagesList()
            : base()
        {
            // Creates _gDataGridView, which InitAll binds to, so it must run before DoStart.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Deinit not managed references
        /// </summary>
        protected override void DoOnClose()
        {
            base.DoOnClose();
            // The binder exists only once InitAll has run, so a control closed before starting has
            // nothing to unhook.
            if (null != this._dataGridBinder)
            {
                // These removals mirror the subscriptions in InitAll, so the binder keeps no
                // references to this control's handlers.
                _dataGridBinder.OnLoadData -= OnLoadData;
                _dataGridBinder.OnCreate -= OnCreate;
                _dataGridBinder.OnDelete -= OnDelete;
                _dataGridBinder.OnSave -= OnSave;

                _dataGridBinder.Bindings.Clear();
            }
        }
        /// <summary>
        /// Final initialization.
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();

            // InitAll follows the base start step and reads Environment and Param.
            InitAll();
        }

        /// <summary>
        /// Its recommended to implement your initialization here.
        /// </summary>
        private void InitAll()
        {
            _blNewWebPages = new LORLARIA.WA.N316.NewWebPages.BL.NewWebPages(Environment);

            _blWebPageManager = new Manager(Environment);

            _dataGridBinder = new GDataManager<LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages, Search>(_gDataGridView);
            // Column names pair by position with the captions on the next line: "ID" gets the grid
            // ID caption, and so on. Adding a column means changing both arrays together.
            _dataGridBinder.InitColumns(new string[] { "ID", "Name", "Description" });
            _dataGridBinder.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value, Gemini.Dictionary.Text.Grid.Description.Value };
            _dataGridBinder.OnLoadData += OnLoadData;
            _dataGridBinder.OnCreate += OnCreate;
            _dataGridBinder.OnDelete += OnDelete;
            _dataGridBinder.OnSave += OnSave;
            _dataGridBinder.SaveMode = GDataManagerSaveMode.Off;
            // The handlers are attached above, before this first load, so the load can reach
            // OnLoadData.
            _dataGridBinder.LoadData();

            _gDataGridView.CellDoubleClick += CellDoubleClick;

            // init param
            if (null != Param)
            {
                // Param is optional. When it is present, it receives the client ID of the business
                // object used for loading.
                Param.ClientID = _blNewWebPages.ClientID;
            }

            // control main data
            SetMainDataManager(_dataGridBinder);
        }

        #region Event Handlers
        /// <summary>
        /// Mouse double click handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicks on headers are ignored.
            if (e.RowIndex > -1)
            {
                // In Select mode the current record is copied into Param, and the parent form's
                // result is set to OK.
                if (null != Param && Param.ShowMode == ShowMode.Select)
                {
                    DialogResultOK();
                    ParentForm.DialogResult = DialogResult.OK;
                }
                else
                {
                    // Otherwise the current record and its name go into a fresh Param, which opens
                    // the edit window.
                    PBase.Param p = new PBase.Param();
                    p.Object = _dataGridBinder.Current;
                    p.ObjectTitle = _dataGridBinder.Current.Name;
                    Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(LORLARIA.WA.N316.NewWebPages.BL.Dictionary.Objects.UI.NewWebPages_PageEdit), p);
                }
            }
        }

        /// <summary>
        /// Save record (create new or update existing).
        /// </summary>
        /// <param name="Args"></param>
        private void OnSave(GDataManagerArgs<LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages> Args)
        {
            // A null ID marks a record that has not been stored yet, so it is created. A record
            // with an ID is updated instead.
            if (Args.Object.ID == null)
            {
                _blNewWebPages.Create(Args.Object);
            }
            else
            {
                _blNewWebPages.Update(Args.Object);
            }
        }
        /// <summary>
        /// Delete record according to selected row.
        /// </summary>
        /// <param name="Args"></param>
        private void OnDelete(GDataManagerDeleteArgs<LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages> Args)
        {
            // If the user answers No, Args.Success is left unchanged.
            if (MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                // delete
                if (Args.Object.ID != null)
                {
                    // A fixed component is not removed. A status message naming its ID is logged,
                    // and the handler returns without setting Success.
                    if (_blWebPageManager.WebPageComponent.IsFixedComponent(Args.Object.ID, _blNewWebPages.ClientID))
                    {
                        Environment.EventLog.Log(new EventLogMessage(
                            String.Format(
                                Gemini.Dictionary.Text.RemoveFailedObjectInUse.Value,
                                Args.Object.ID),
                            EventLogType.Status,
                            EventLogSourceType.User
                        ));
                        return;
                    }

                    Args.Success = _blNewWebPages.Remove(Args.Object);
                }
                // nothing to do
                else
                {
                    // A record without an ID is not removed through the business object; it is
                    // simply reported as a success.
                    Args.Success = true;

                }
            }
        }
       
       /// <summary>
        /// Create a new instance of data and return created object.
        /// </summary>
        private LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages OnCreate(GDataManagerArgs Args)
        {
            PBase.Param p = new PBase.Param();
            // Opens the edit window with an empty Param, which the window fills in.
            Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(LORLARIA.WA.N316.NewWebPages.BL.Dictionary.Objects.UI.NewWebPages_PageEdit), p);
            // A record is returned only if the window was not cancelled and set an object. The as
            // cast yields null for any other type.
            if (!p.CancelShow && p.Object != null)
            {
                return p.Object as LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages;
            }
            return null;
        }
        /// <summary>
        /// Source data (search, restore etc.)
        /// </summary>
        private IList<LORLARIA.WA.N316.NewWebPages.BL.BO.NewWebPages> OnLoadData(GDataManagerArgs Args)
        {
            // Returns everything Restore yields; Args is not used, so no filtering happens here.
            return _blNewWebPages.Restore();
        }
        #endregion
     
        /// <summary>
        /// Both Param and the current record are dereferenced here, so both must be present when
        /// this is called.
        /// </summary>
        public override void DialogResultOK()
        {
            Param.Object = _dataGridBinder.Current;
            Param.ObjectTitle = _dataGridBinder.Current.Name;
        }
    }
}
