/*
 * Lists Html objects in a grid and handles their creation, saving, deletion and selection. DoStart
 * runs InitAll, which creates the Html and web page managers, builds the grid binder with its
 * load, create, delete and save handlers, loads the data at once and makes the binder the main
 * data manager. Double-click either returns the current row to the caller in select mode or opens
 * the page edit window for it. DoOnClose detaches the handlers that InitAll attached.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WA.N322.Html.BL.BO;
using LORLARIA.FM.N000.Base.WinForms;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WA.N322.Html.WinForms
{
    /// <summary>
    /// Třída předohledu seznamu Html stránek. 
    /// </summary>
    public
        partial class UCHtmlList : UserControl<LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        Gemini.Core.WinForms.Controls.GDataManager<BL.BO.Html, LORLARIA.FM.N000.Base.BL.BO.Base.Search> _dataGridBinder = null;
        /// <summary>
        /// Shared by loading, saving, deleting and the ClientID passed to callers and to the
        /// fixed-component check.
        /// </summary>
        BL.Html _blHtml = null;
        LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager = null;
        public
            UCHtmlList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispose na události při zavření formuláře
        /// </summary>
        protected override void DoOnClose()
        {
            base.DoOnClose();
            // Nutné v kazdem zaviracim eventu odpojit metody od delegatu

            if (_dataGridBinder != null)
            {
                // Each handler attached in InitAll is detached here, so a new handler added there
                // needs a matching removal.
                _dataGridBinder.OnLoadData -= OnLoadData;
                _dataGridBinder.OnCreate -= OnCreate;
                _dataGridBinder.OnDelete -= OnDelete;
                _dataGridBinder.OnSave -= OnSave;
                _dataGridBinder.Bindings.Clear();
            }
        }

        /// <summary>
        /// Pri akci uzivatele nebo aplikace vee metoda, ktera inicializuje element
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();
            InitAll();
        }

        private void InitAll()
        {
            _blHtml = new BL.Html((Gemini.Core.BL.Interface.IEnvironment)Environment);
            _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager((Gemini.Core.BL.Interface.IEnvironment)Environment);

            //
            // _dataGridBinder
            // 
            _dataGridBinder = new Gemini.Core.WinForms.Controls.GDataManager<BL.BO.Html, LORLARIA.FM.N000.Base.BL.BO.Base.Search>(_gDataGridView);
            _dataGridBinder.InitColumns(new string[] { "ID", "Name", "Title" });
            _dataGridBinder.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value, Gemini.Dictionary.Text.Grid.Title.Value };
            _dataGridBinder.OnLoadData += new Gemini.Core.WinForms.Controls.GDataManagerListEventHandler<BL.BO.Html>(OnLoadData);
            _dataGridBinder.OnCreate += new Gemini.Core.WinForms.Controls.GDataManagerCreateObjectEventHandler<BL.BO.Html>(OnCreate);
            _dataGridBinder.OnDelete += new Gemini.Core.WinForms.Controls.GDataManagerDeleteObjectEventHandler<BL.BO.Html>(OnDelete);
            _dataGridBinder.OnSave += new Gemini.Core.WinForms.Controls.GDataManagerObjectEventHandler<BL.BO.Html>(OnSave);
            _dataGridBinder.SaveMode = GDataManagerSaveMode.AutomaticByEvent;
            // Data is loaded before the double-click handler is attached and before the binder
            // becomes the main data manager.
            _dataGridBinder.LoadData();
            _gDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(CellDoubleClick);
            
            if (Param != null)
            {
                // Callers that pass a Param get this list's client ID back.
                Param.ClientID = _blHtml.ClientID;
            }
            SetMainDataManager(_dataGridBinder);
        }
        private void CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (Param != null && Param.ShowMode == ShowMode.Select)
                {
                    DialogResultOK();
                    // Setting DialogResult on the parent form closes it when that form is shown as
                    // a modal dialog.
                    ParentForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    LORLARIA.FM.N000.Base.WinForms.Classes.Param param = new LORLARIA.FM.N000.Base.WinForms.Classes.Param();
                    param.Object = _dataGridBinder.Current;
                    // A double-clicked data row is assumed to be the binder's current row; a null
                    // Current would throw here.
                    param.ObjectTitle = _dataGridBinder.Current.Name;
                    Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(BL.Dictionary.Objects.UI.PageEdit), param);
                }
            }
        }

        /// <summary>
        /// Akce pro ukončení editace prvku
        /// </summary>
        /// <param name="Args"></param>
        private void OnSave(Gemini.Core.WinForms.Controls.GDataManagerArgs<BL.BO.Html> Args)
        {
            // A null ID marks an object that has never been stored, so it is created; any other
            // object is updated.
            if (Args.Object.ID == null)
                _blHtml.Create(Args.Object);
            else
                _blHtml.Update(Args.Object);
        }

        /// <summary>
        /// Akce pro odstranění prvku
        /// </summary>
        /// <param name="Args"></param>
        private void OnDelete(Gemini.Core.WinForms.Controls.GDataManagerDeleteArgs<BL.BO.Html> Args)
        {
            // If the user answers no, Success is not touched, so it keeps whatever value the
            // binder set.
            if (MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                if (Args.Object.ID != null)
                {
                    // A page still used as a fixed component of a web page is not removed; an
                    // error is logged and Success is left unset.
                    if (_blWebPageManager.WebPageComponent.IsFixedComponent(Args.Object.ID, _blHtml.ClientID))
                    {
                        Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(string.Format(Gemini.Dictionary.Text.RemoveFailedObjectInUse.Value, Args.Object.ID), Gemini.Core.WinForms.Interface.EventLogType.Error, Gemini.Core.WinForms.Interface.EventLogSourceType.Plugin));
                        return;
                    }
                    Args.Success = _blHtml.Remove(Args.Object);
                    return;
                }
                // A row with no ID was never stored, so it counts as removed without a call to the
                // manager.
                Args.Success = true;
            }
        }
        /// <summary>
        /// Akce pro vytvoření prvku
        /// 
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        private BL.BO.Html OnCreate(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            LORLARIA.FM.N000.Base.WinForms.Classes.Param param = new LORLARIA.FM.N000.Base.WinForms.Classes.Param();
            Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(BL.Dictionary.Objects.UI.PageEdit), param);
            // The edit window returns its object through param; a cancelled window, no object or
            // an object of another type gives null.
            if (!param.CancelShow && param.Object != null)
                return param.Object as BL.BO.Html;
            return null;

        }

        /// <summary>
        /// Akce pro načtení seznamu dat musí dobře fungovat i s prázdným objektem
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        private IList<BL.BO.Html> OnLoadData(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            // Loads every Html object with no filter, so the list does not depend on a selected
            // object.
            return _blHtml.Restore();
        }

        /// <summary>
        /// Při zavření dialogu při níže uvedených podmínkách vracim hodnoty získane z listu přes param 
        /// </summary>
        public
            override void
            DialogResultOK()
        {
            // Requires a current row: both lines read _dataGridBinder.Current, and Name would
            // throw on null.
            Param.Object = _dataGridBinder.Current;
            Param.ObjectTitle = _dataGridBinder.Current.Name;
        }
    }
}
